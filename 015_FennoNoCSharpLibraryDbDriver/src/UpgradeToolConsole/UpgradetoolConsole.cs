/*
 * Runs the command-line tool that creates or upgrades a database. It parses the arguments into a
 * dictionary of lower-cased flags, turns them into a connection description and a set of source
 * paths, configures logging and gets a driver from DutDbDriverFactory. A console handler
 * subscribed to UpgradeOperationNotifier prints progress while the driver either creates an
 * unreachable database or runs a pending upgrade. On Firebird, removing stored source code can
 * follow, and any exception ends the run with its message and HResult as the exit code.
 */
using System.Data.SqlClient;
using FennoNo.CSharp.Library.DbDriver;
using FennoNo.CSharp.Library.DbDriver.Database;
using FennoNo.CSharp.Library.DbDriver.Events;
using log4net;
using log4net.Appender;

namespace UpgradeToolConsole;

internal static class UpgradetoolConsole
{
    #region Help Variables

    /// <summary>
    /// Printed only when no arguments are given; flags match in any case, because parseParameters
    /// lower-cases them.
    /// </summary>
    private const string helpParams = "Parameters descriptions: \r\n" +
                                      "\t -address <ip or dns>\n" +
                                      "\t\t for firebird ex.: localhost\r\n" +
                                      "\t -driver <FB or MSSQL>\r\n" +
                                      "\t -dbName <database name>\r\n" +
                                      "\t -password\r\n" +
                                      "\t -port\r\n" +
                                      "\t -userName\r\n" +
                                      "\t -deleteDbSourceCode Will delete code from database (views/procedure/triggers)\r\n" +
                                      "\t -isMaster for define is executing master\r\n" +
                                      "\t -dbFolder <folder path> where database will be created, just for firebird\r\n" +
                                      "\t -stepsSchema <.json file> that describe the steps for upgrade process\r\n" +
                                      "\t -sqlSourceFolder <folder path> that contain the sql script files\r\n" +
                                      "\t -phpCliPath path to PHP cli.bat file\r\n" +
                                      "\t -firebirdBinPath <folder path> that contain Firebird bin files\r\n" +
                                      "\t -logPath [log file] where log will be created\r\n";
    #endregion

    /// <summary>
    /// Runs when the module loads, before Main, so the shared-folder resolver is registered before
    /// Main starts.
    /// </summary>
    [System.Runtime.CompilerServices.ModuleInitializer]
    public static void Initialise()
    {
        Sellerex.CustomAssemblyLoader.AddResolveFolder();
    }

    /// <summary>
    /// Requires -address, -driver, -dbname, -password, -port and -username. A missing flag throws
    /// KeyNotFoundException, and a bad -driver or -port throws while parsing, so Main ends with
    /// that message. Enum.Parse is case-sensitive here, so -driver must be exactly FB or MSSQL.
    /// </summary>
    private static FennonoDatabaseConnection ValidateDatabasePramas(this Dictionary<string, string> args)
    {
        return new FennonoDatabaseConnection
        {
            Address = args["-address"],
            DbDriver = (FennonoDatabaseConnection.DbDriverTypes)Enum.Parse(typeof(FennonoDatabaseConnection.DbDriverTypes), args["-driver"]),
            DbName = args["-dbname"],
            Password = args["-password"],
            Port = int.Parse(args["-port"]),
            Username = args["-username"],
            IsMainDatabase = args["-dbname"].ToLowerInvariant().Contains("log") ? false : true
        };
    }

    /// <summary>
    /// Requires -stepsschema, -sqlsourcefolder and -phpclipath; the other three fall back to an
    /// empty string.
    /// </summary>
    private static UpgradeSourcePath ValidateDataSourcePramas(this Dictionary<string, string> args)
    {
        return new UpgradeSourcePath
        {
            StepsSchema = args["-stepsschema"],
            SqlSourceFolder = args["-sqlsourcefolder"],
            PhpCliPath = args["-phpclipath"],
            FirebirdBinPath = args.TryGetValue("-firebirdbinpath", out var firebirdBinPath) ? firebirdBinPath : string.Empty,
            LogPath = args.TryGetValue("-logpath", out var logPath) ? logPath : string.Empty,
            DatabaseFolder = args.TryGetValue("-dbfolder", out var databaseFolder) ? databaseFolder : string.Empty
        };
    }

    /// <summary>
    /// Each token starting with a dash becomes a key with an empty value, and the next non-dash
    /// token becomes its value. For example, "-driver FB -isMaster" yields
    /// {"-driver":"FB","-ismaster":""}. A repeated flag or an extra value overwrites the earlier
    /// one, a value before any flag is stored under the empty key, and a value starting with a dash
    /// is read as a flag.
    /// </summary>
    private static Dictionary<string, string> parseParameters(string[] args)
    {
        Dictionary<string, string> commandsParameters = new Dictionary<string, string>();
        string parameterName = string.Empty;

        foreach (string arg in args)
        {
            if (arg.StartsWith("-"))
            {
                commandsParameters[arg.ToLowerInvariant()] = "";
                parameterName = arg.ToLowerInvariant();
            }
            else
            {
                commandsParameters[parameterName] = arg;
            }
        }

        return commandsParameters;
    }

    static async Task<int> Main(string[] args)
    {
        try
        {
            if (args.Length == 0)
            {
                Console.WriteLine(helpParams);
                return -1;
            }
            Dictionary<string, string> commandsParameters = parseParameters(args);

            FennonoDatabaseConnection myqdb = ValidateDatabasePramas(commandsParameters);

            UpgradeSourcePath sourcePath = ValidateDataSourcePramas(commandsParameters);

            // Set before Configure so the log4net configuration can refer to LogFilePath; it is
            // empty when -logpath is not given.
            GlobalContext.Properties["LogFilePath"] = sourcePath.LogPath;
            log4net.Config.XmlConfigurator.Configure(); 

            // Only the presence of the flag counts; any value after -isMaster is ignored.
            bool isMaster = commandsParameters.ContainsKey("-ismaster");

            var dbdriver = DutDbDriverFactory.Get(myqdb, isMaster, sourcePath);

            // Subscribed before any driver call, so creation, status and upgrade events all reach
            // the console handlers.
            UpgradeOperationNotifier.OnUpgradeProcessCall += OperationNotifier_OnProcessCall;

            // If the server connection check fails, the database is created; otherwise the upgrade
            // status decides what happens.
            if (!(await dbdriver.CheckFennoNoDatabaseServerConnectionAsync()))
            {
                await dbdriver.CreateFennoNoDbAsync();
            }
            else
            {

                var dbstatus = await dbdriver.GetDbUpgradeStatusAsync();
                // The upgrade runs only when it is needed and the previous upgrade did not fail.
                // GetDbStatusMessage covers the other cases; for example, needed plus failed
                // prints the failure text.
                if (dbstatus.NeedBeUpgraded && !dbstatus.PreviousUpgradeFail)
                {
                    await dbdriver.RunUpgradeDatabaseAsync(true);
                }
                else
                {
                    Console.WriteLine(GetDbStatusMessage(myqdb, dbstatus));
                }
            }

            // The cast holds because the factory returns a FirebirdFennoNoDbDriver for FB.
            if (commandsParameters.ContainsKey("-deletedbsourcecode") && myqdb.DbDriver == FennonoDatabaseConnection.DbDriverTypes.FB)
            {
                Console.WriteLine($"Deleting source from the database {myqdb.DbName}");
                await ((FirebirdFennoNoDbDriver)dbdriver).DeleteDbSourceCodeAsync();
            }

        }
        catch (Exception ex)
        {
            Console.WriteLine(ex.Message);
            // Exit codes are -1 with no arguments, 0 on success, and otherwise the exception's
            // HResult, which is usually negative.
            return ex.HResult;
        }
        Console.WriteLine("....");
        return 0;
    }

    /// <summary>
    /// A previous failure takes priority. An empty string comes back only when an upgrade is needed
    /// and nothing failed before, a case Main never passes here.
    /// </summary>
    private static string GetDbStatusMessage(FennonoDatabaseConnection myqdb, FennoNo.CSharp.Library.DbDriver.Database.Upgrade.DatabaseStatus dbStatus)
    {
        if (dbStatus.PreviousUpgradeFail)
        {
            return $"{myqdb.DbName} Database previous upgrade fail, cann't be upgraded.";
        }
        string message = string.Empty;
        if (!dbStatus.NeedBeUpgraded)
        {
            message = $"{myqdb.DbName} the database does not need to be upgraded";
        }

        return message;
    }

    private static void UpgradeNotificationEvent(UpgradeProcessNotificationEventArgs upgradeProcessNotificationEventArgs)
    {
        switch (upgradeProcessNotificationEventArgs.Type)
        {
            case ProcessNotificationType.Start:
                Console.WriteLine("Upgrade process start!\n {0}", upgradeProcessNotificationEventArgs.Date);
                return;
            case ProcessNotificationType.Finish:
                Console.WriteLine("Upgrade process finish!\n {0}", upgradeProcessNotificationEventArgs.Date);
                return;
            default:
                break;
        }

        // Any type other than Start or Finish, including Fail, prints the failure line.
        Console.WriteLine("Upgrade process fail!\n {0}", upgradeProcessNotificationEventArgs.Date);
    }

    /// <summary>
    /// Finish notifications for single steps print nothing.
    /// </summary>
    private static void StepNotificationEvent(StepUpgradeNotificationEventArgs stepUpgradeNotificationEventArgs)
    {
        switch (stepUpgradeNotificationEventArgs.Type)
        {
            case ProcessNotificationType.Start:
                Console.WriteLine("\tRunning script {0}", stepUpgradeNotificationEventArgs.Step.ScriptVersion);
                return;

            case ProcessNotificationType.Fail:
                Console.WriteLine("\tScript {0} fail!", stepUpgradeNotificationEventArgs.Step.ScriptVersion);
                return;
            default:
                break;
        }
    }

    private static void CreateDbProcessNotificationEvent(CreateDbProcessNotificationEventArgs createDbProcessNotificationEventArgs)
    {
        switch (createDbProcessNotificationEventArgs.Type)
        {
            case ProcessNotificationType.Start:
                Console.WriteLine($"Creating database {createDbProcessNotificationEventArgs.DbConnection.DbName}");
                return;
            case ProcessNotificationType.Finish:
                Console.WriteLine($"Database {createDbProcessNotificationEventArgs.DbConnection.DbName} was created");
                return;
            case ProcessNotificationType.Fail:
                Console.WriteLine($"Database {createDbProcessNotificationEventArgs.DbConnection.DbName} creation fail!");
                return;
            default:
                break;
        }
    }

    private static void StatusNotificationEvent(DatabaseStatusNotificationEventArgs databaseStatusNotificationEventArgs)
    {
        switch (databaseStatusNotificationEventArgs.Type)
        {
            case ProcessNotificationType.Start:
                Console.WriteLine($"Getting database status {databaseStatusNotificationEventArgs.DbName}");
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Each check stands alone and tests the runtime type, so an argument object matching several
    /// of these types reaches each matching handler.
    /// </summary>
    private static void OperationNotifier_OnProcessCall(object sender, UpgradeNotificationEventArgs e)
    {
        if (e is UpgradeProcessNotificationEventArgs)
        {
            UpgradeNotificationEvent((UpgradeProcessNotificationEventArgs)e);
        }
        if (e is StepUpgradeNotificationEventArgs)
        {
            StepNotificationEvent((StepUpgradeNotificationEventArgs)e);
        }
        if (e is CreateDbProcessNotificationEventArgs)
        {
            CreateDbProcessNotificationEvent((CreateDbProcessNotificationEventArgs)e);
        }
        if (e is DatabaseStatusNotificationEventArgs)
        {
            StatusNotificationEvent((DatabaseStatusNotificationEventArgs)e);
        }
    }
}
