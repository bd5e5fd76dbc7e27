/*
 * Runs an ordered chain of MSSQL installation checks and preparation steps, tracks each step's
 * status, and undoes completed steps when one fails. CreateStates builds a fixed array of
 * StateInfo entries. Each entry has an async check delegate and a status-to-text converter, and
 * the service-stopping and registry steps also have a rollback delegate; display names and error
 * hints come from resources filled with the payload's database names and user. UpdateStatesAsync
 * resets every status, then runs the steps in array order with one shared StatesPayload. After the
 * first failure it marks the remaining steps Skipped and runs the collected rollbacks in reverse.
 * Permission checks scan bundled SQL scripts for known permission names and cache the result in
 * static dictionaries shared by all instances; settings checks compare sys database columns with a
 * fixed table and issue ALTER DATABASE commands for mismatches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Caliburn.Micro;
using Microsoft.Extensions.Logging;
using FennoNo.CSharp.Library.DbDriver.Providers;
using FennoNo.EasyConfigLogic.Database.MSSQLStateInfo.Events;
using FennoNo.EasyConfigLogic.Log;
using FennoNo.CSharp.Library.DbDriver.Database;
using FennoNo.CSharp.Library.DbDriver.Database.Upgrade;
using FennoNo.EasyConfigLogic.Properties;

namespace FennoNo.EasyConfigLogic.Database.MSSQLStateInfo
{
    public class MSSQLInstallationStatesManager
    {
        /// <summary>
        /// Process-wide cache for the main database: each known permission name maps to true when
        /// some main script contains it; filled on first use by GetRequiredPermissions and reused
        /// by every instance afterwards.
        /// </summary>
        private static IDictionary<string, bool> _requiredPermissionsMainCache;
        /// <summary>
        /// Same cache for the log database scripts, kept apart so the two script sets never mix
        /// their results.
        /// </summary>
        private static IDictionary<string, bool> _requiredPermissionsLogCache;

        /// <summary>
        /// Built once in the constructor; every UpdateStatesAsync run reuses these same StateInfo
        /// objects, and ClearStates resets their statuses at the start of each run.
        /// </summary>
        public StateInfo[] InstallationStates { get; }
        /// <summary>
        /// Assigned only when UpdateStatesAsync finishes without throwing; if a step throws, it
        /// keeps the value from the previous run.
        /// </summary>
        public bool AllStatesSuccess { get; private set; }

        public IEventAggregator EventAggregator { get; }

        public ILogger Log { get; }

        /// <summary>
        /// Points to the step being processed; after a run it holds the last array entry, even if
        /// that entry was only marked Skipped.
        /// </summary>
        public StateInfo CurrentState { get; private set; }

        /// <summary>
        /// The payload here only supplies database names and the user name for labels;
        /// UpdateStatesAsync later receives the payload the delegates actually run against.
        /// </summary>
        public MSSQLInstallationStatesManager(StatesPayload payload, IEventAggregator eventAggregator, ILogger<MSSQLInstallationStatesManager> log)
        {
            // The step delegates capture this instance and read Log and EventAggregator only when
            // they run, so building them before those properties are assigned is harmless.
            InstallationStates = CreateStates(payload);
            this.EventAggregator = eventAggregator;
            this.Log = log;
        }

        /// <summary>
        /// Array order is execution order: checks come first, so services are stopped, the registry
        /// is changed and the databases are prepared only after every connection, permission and
        /// settings check has passed.
        /// </summary>
        public StateInfo[] CreateStates(StatesPayload payload)
        {
            // Each converter maps a status to display text; every converter here is built with the
            // same success and failure words.
            var resultConverter = GetResultConverter("OK", "Failed");
            var resultConverterTmpString = GetResultConverter("OK", "Failed");
            var resultConverterTmpNumber = GetResultConverter("OK", "Failed");
            var resultConverterNumber = GetResultConverter("OK", "Failed");
            Func<StateInfoStatus, string> resultConverterString = GetResultConverter("OK", "Failed");
            var resultConverterDBSettings = GetResultConverter("OK", "Failed");
            var resultConverterStoppingServices = GetResultConverter("OK", "Failed");

            var states = new[]
            {
                new StateInfo("SQL server", WellKnownStateInfo.SQLServerConnection)
                {
                    // Delegates take the run-time payload, not the one passed to CreateStates, so
                    // drivers and connections can differ between runs.
                    StatusToResultConverter = resultConverterString,
                    UpdateStatusAsync = s => s.DriverFennoNo.CheckFennoNoDatabaseServerConnectionAsync(),
                },
                new StateInfo("SQL version 2017 or higher", WellKnownStateInfo.SQLServerVersion)
                {
                    StatusToResultConverter = resultConverterNumber,
                    UpdateStatusAsync = async s => await ((MsSqlFennoNoDbDriver)s.DriverLog).GetMsSqlServerReleaseYearAsync() >= 2017,
                },
                new StateInfo("DB 'fennono'", WellKnownStateInfo.SQLDbFennoNo)
                {
                    StatusToResultConverter = resultConverter,
                    UpdateStatusAsync = s => s.DriverFennoNo.CheckFennoNoDatabaseConnectionAsync()
                },
                new StateInfo("DB 'fennonoLog'", WellKnownStateInfo.SQLDbLog)
                {
                  StatusToResultConverter = resultConverter,
                  UpdateStatusAsync = s =>  s.DriverLog.CheckFennoNoDatabaseConnectionAsync()
                },
                new StateInfo("User permissions to DB 'fennono'", WellKnownStateInfo.SQLDBUserAccessFennoNo)
                {
                  StatusToResultConverter = resultConverterTmpString,
                  UpdateStatusAsync = s => this.HasUserRequiredPermissionsAsync(s.DriverFennoNo, s.ConnFennoNo.DbName, true)
                },
                new StateInfo("User permissions to DB 'fennonoLog'", WellKnownStateInfo.SQLDBUserAccessLog)
                {
                  StatusToResultConverter = resultConverterTmpString,
                  UpdateStatusAsync = s => this.HasUserRequiredPermissionsAsync(s.DriverLog, s.ConnLog.DbName, false)
                },
                new StateInfo("DB settings check 'fennono'", WellKnownStateInfo.SQLDBSettingsFennoNo)
                {
                  StatusToResultConverter = resultConverterDBSettings,
                  UpdateStatusAsync = s => this.HasDbRequiredSettingsOrTryFixed(s.DriverFennoNo, s.ConnFennoNo.DbName)
                },
                new StateInfo("DB settings check 'fennonoLog'", WellKnownStateInfo.SQLDBSettingsLog)
                {
                  StatusToResultConverter = resultConverterDBSettings,
                  UpdateStatusAsync = s => this.HasDbRequiredSettingsOrTryFixed(s.DriverLog, s.ConnLog.DbName)
                },
                new StateInfo("Stopping services", WellKnownStateInfo.StoppingServices)
                {
                  StatusToResultConverter = resultConverterStoppingServices,
                  UpdateStatusAsync = s => StopServices(s),
                  Rollback = s => RunServices(s)
                },
                new StateInfo("Windows Registry settings", WellKnownStateInfo.WindowsRegistry)
                {
                    StatusToResultConverter = resultConverterTmpNumber,
                    IsVisible = false,
                    UpdateStatusAsync = s => this.CurrentToTemporaryAndCreateDbRegistryRecordAsync(s),
                    Rollback = r =>
                    {
                        // Rollback is a synchronous Action, so the async restore is blocked on;
                        // the method logs its own errors and its boolean result is discarded.
                        this.RollBackDbRegistryRecordAsync(r).Wait();
                    }
                },
                new StateInfo("Prepare DB 'fennono' for installation", WellKnownStateInfo.SQLDBPrepareForInstallationFennoNo)
                {
                  StatusToResultConverter = resultConverterTmpNumber,
                  UpdateStatusAsync = s => this.CreateInitialStructureOfMSSQLDbAsync(s.DriverFennoNo)
                },
                new StateInfo("Prepare DB 'fennonoLog' for installation", WellKnownStateInfo.SQLDBPrepareForInstallationLog)
                {
                  StatusToResultConverter = resultConverterTmpNumber,
                  UpdateStatusAsync = s => this.CreateInitialStructureOfMSSQLDbAsync(s.DriverLog)
                }
            };

            // Replaces the English labels given to the constructors with resource text; GetName
            // and GetErrorHint throw for any step type they lack a case for, which would make the
            // constructor throw.
            foreach (var state in states)
            {
                state.Name = GetName(state.Type, payload.ConnFennoNo.DbName, payload.ConnLog.DbName, payload.Username);
                state.ErrorDescription = GetErrorHint(state.Type, payload.ConnFennoNo.DbName, payload.ConnLog.DbName, payload.Username);
            }

            return states;
        }

        /// <summary>
        /// Synchronous because it serves as a rollback Action. It runs the async restart on the
        /// thread pool and blocks on it, and any failure, including the AggregateException from
        /// Wait, is logged and returned as false.
        /// </summary>
        private bool RunServices(StatesPayload payload)
        {
            try
            {
              Task.Run(async () =>
              {
                await UpgradeHelper.PosUpgradeAsync(Constants.FennoNoServices, true, false);
              }).Wait();
              return true;
            }
            catch (Exception e)
            {
                Log.LogError(LoggerEvents.DbPrerequisities,e, "Starting services failed");
                return false;
            }
        }

        /// <summary>
        /// Returns false instead of throwing, so UpdateStateAsync marks the step Failed and only
        /// the rollbacks of earlier successful steps run.
        /// </summary>
        private async Task<bool> StopServices(StatesPayload payload)
        {
            try
            {
                await UpgradeHelper.PreUpgradeAsync().ConfigureAwait(false);
                return true;
            }
            catch (Exception e)
            {
                Log.LogError(LoggerEvents.DbPrerequisities, e, "Stopping services failed");
                return false;
            }
        }

        /// <summary>
        /// Publishes the change event on the UI thread before touching the registry, records the
        /// current connection in the payload, then writes the new connection; the write's result
        /// becomes the step result.
        /// </summary>
        private async Task<bool> CurrentToTemporaryAndCreateDbRegistryRecordAsync(StatesPayload payload)
        {
            try
            {
                await this.EventAggregator.PublishOnUIThreadAsync(new StateManagerChangingRegistryDbConfigurationEvent());
                // Captured before the write so the rollback can restore the value that was in
                // place before this step.
                payload.PreviousConnFennoNo = Constants.FennonoDatabaseConnection;
                return await InstallHelper.CreateDbRegistryRecordAsync(payload.ConnFennoNo);
            }
            catch (Exception e)
            {
                Log.LogError(LoggerEvents.DbPrerequisities,e, "Setting the registry database record failed");
                return false;
            }
        }
        /// <summary>
        /// With a recorded previous connection it rewrites that record; with none it removes the
        /// record entirely. Errors are logged and turned into false.
        /// </summary>
        private async Task<bool> RollBackDbRegistryRecordAsync(StatesPayload payload)
        {
            try
            {
                if (payload.PreviousConnFennoNo != null)
                {
                    await InstallHelper.CreateDbRegistryRecordAsync(payload.PreviousConnFennoNo).ConfigureAwait(false);
                }
                else
                {
                    InstallHelper.RemoveDBRegistryRecord();
                }
                return true;
            }
            catch (Exception e)
            {
                Log.LogError(LoggerEvents.DbPrerequisities, e, "Rollback the registry database record failed");
                return false;
            }
        }

        /// <summary>
        /// Returns the configured connection only when its Uid is non-empty, otherwise null.
        /// </summary>
        private FennonoDatabaseConnection GetCurrentDbConnection()
        {
            var cfg = Constants.FennonoDatabaseConnection;

            if (!string.IsNullOrEmpty(cfg.Uid))
            {
                return cfg;
            }

            return null;
        }

        /// <summary>
        /// Outcomes: status read with a non-null LastScriptExecuted returns true without creating
        /// anything; null status or a read exception leads to creation; PreviousUpgradeFail returns
        /// false at once; status present with a null LastScriptExecuted also leads to creation.
        /// </summary>
        private async Task<bool> CreateInitialStructureOfMSSQLDbAsync(IFennoNoDbManagement driver)
        {
            // The cast sits outside both try blocks, so a non-MSSQL driver throws
            // InvalidCastException out of UpdateStatesAsync, which rolls back and rethrows.
            var mssqlDriver = (MsSqlFennoNoDbDriver)driver;

            DatabaseStatus dbStatus = null;

            var dbStatusFailed = false;

            try
            {
                dbStatus = await mssqlDriver.GetDbUpgradeStatusAsync();

                if (dbStatus == null)
                {
                    dbStatusFailed = true;
                }
                else if (dbStatus.PreviousUpgradeFail)
                {
                    return false;
                }
            }
            catch
            {
                dbStatusFailed = true;
            }


            try
            {

                // Short-circuit: CreateFennoNoDbAsync is awaited only when the status read failed
                // or reports no executed script.
                if ((!dbStatusFailed && null != dbStatus?.LastScriptExecuted) ||
                    await mssqlDriver.CreateFennoNoDbAsync(true))
                {
                    return true;
                }

                return false;
            }
            catch
            {
                // Exceptions during creation are reported as a failed step rather than aborting
                // the whole run.
                return false;
            }
        }

        /// <summary>
        /// Candidate permission names. A name counts as required only when it appears as a
        /// substring of a script, so "ALTER" is marked whenever any script contains "ALTER
        /// DATABASE" or an "ALTER ANY ..." phrase.
        /// </summary>
        public static string[] WellKnownDbPermissions = new[]{
            "CREATE TABLE",
            "CREATE VIEW",
            "CREATE PROCEDURE",
            "CREATE FUNCTION",
            "CREATE RULE",
            "CREATE DEFAULT",
            "BACKUP DATABASE",
            "BACKUP LOG",
            "CREATE DATABASE",
            "CREATE TYPE",
            "CREATE ASSEMBLY",
            "CREATE XML SCHEMA COLLECTION",
            "CREATE SCHEMA",
            "CREATE SYNONYM",
            "CREATE AGGREGATE",
            "CREATE ROLE",
            "CREATE MESSAGE TYPE",
            "CREATE SERVICE",
            "CREATE CONTRACT",
            "CREATE REMOTE SERVICE BINDING",
            "CREATE ROUTE",
            "CREATE QUEUE",
            "CREATE SYMMETRIC KEY",
            "CREATE ASYMMETRIC KEY",
            "CREATE EXTERNAL LANGUAGE",
            "CREATE EXTERNAL LIBRARY",
            "CREATE FULLTEXT CATALOG",
            "CREATE CERTIFICATE",
            "CREATE DATABASE DDL EVENT NOTIFICATION",
            "CONNECT",
            "CONNECT REPLICATION",
            "CHECKPOINT",
            "SUBSCRIBE QUERY NOTIFICATIONS",
            "AUTHENTICATE",
            "SHOWPLAN",
            "ALTER ANY USER",
            "ALTER ANY ROLE",
            "ALTER ANY APPLICATION ROLE",
            "ALTER ANY COLUMN ENCRYPTION KEY",
            "ALTER ANY COLUMN MASTER KEY",
            "ALTER ANY SCHEMA",
            "ALTER ANY ASSEMBLY",
            "ALTER ANY DATABASE SCOPED CONFIGURATION",
            "ALTER ANY DATASPACE",
            "ALTER ANY EXTERNAL DATA SOURCE",
            "ALTER ANY EXTERNAL FILE FORMAT",
            "ALTER ANY EXTERNAL LIBRARY",
            "ALTER ANY EXTERNAL LANGUAGE",
            "ALTER ANY MESSAGE TYPE",
            "ALTER ANY CONTRACT",
            "ALTER ANY SERVICE",
            "ALTER ANY REMOTE SERVICE BINDING",
            "ALTER ANY ROUTE",
            "ALTER ANY FULLTEXT CATALOG",
            "ALTER ANY SYMMETRIC KEY",
            "ALTER ANY ASYMMETRIC KEY",
            "ALTER ANY CERTIFICATE",
            "ALTER ANY SECURITY POLICY",
            "SELECT",
            "INSERT",
            "UPDATE",
            "DELETE",
            "REFERENCES",
            "EXECUTE",
            "ALTER ANY DATABASE DDL TRIGGER",
            "ALTER ANY DATABASE EVENT NOTIFICATION",
            "ALTER ANY DATABASE AUDIT",
            "ALTER ANY DATABASE EVENT SESSION",
            "KILL DATABASE CONNECTION",
            "VIEW ANY COLUMN ENCRYPTION KEY DEFINITION",
            "VIEW ANY COLUMN MASTER KEY DEFINITION",
            "VIEW DATABASE STATE",
            "VIEW DEFINITION",
            "TAKE OWNERSHIP",
            "ALTER",
            "ALTER ANY MASK",
            "UNMASK",
            "EXECUTE ANY EXTERNAL SCRIPT",
            "ADMINISTER DATABASE BULK OPERATIONS",
            "ALTER ANY SENSITIVITY CLASSIFICATION",
            "VIEW ANY SENSITIVITY CLASSIFICATION",
            "CONTROL",
        };
        /// <summary>
        /// Runs the steps in order. Rollbacks of successful steps are collected; after a failure
        /// the remaining steps are skipped; on an exception the rollbacks still run in finally and
        /// the exception propagates. Example: stopping services succeeds and the registry step
        /// fails, so only the service restart runs and both prepare steps show Skipped.
        /// </summary>
        public async Task<bool> UpdateStatesAsync(StatesPayload payload)
        {
            // Kept in completion order so Rollback can undo the most recent step first.
            var rollBackOperations = new List<Action<StatesPayload>>();

            var states = InstallationStates;
            var allStateSuccess = true;
            var performRollback = false;

            try
            {
                // Inside the try, so an exception here also leads through the finally block.
                ClearStates();

                foreach (var state in states)
                {
                    CurrentState = state;
                    // Once a step has failed, later steps are not run, only marked Skipped.
                    if (allStateSuccess)
                    {
                        allStateSuccess = await UpdateStateAsync(state, payload);

                        var operation = state.Rollback;
                        if (allStateSuccess && operation != null)
                        {

                            rollBackOperations.Add(operation);
                        }
                        if (!allStateSuccess)
                        {
                            performRollback = true;
                        }
                    }
                    else
                    {
                        performRollback = true;
                        state.SetStatus(StateInfoStatus.Skipped);
                    }
                }
            }
            catch (Exception)
            {
                // Rethrown after the flag is set; finally runs the rollbacks before the exception
                // leaves, and AllStatesSuccess is left unchanged.
                performRollback = true;
                throw;
            }
            finally
            {
                if (performRollback)
                {
                    Rollback(rollBackOperations, payload);
                }
            }

            // Only reached without an exception; rollbacks for a failed run have already completed
            // by this point.
            AllStatesSuccess = allStateSuccess;

            return allStateSuccess;
        }

        /// <summary>
        /// Resets every step, including hidden ones, so statuses from an earlier run never show
        /// during a new one.
        /// </summary>
        public void ClearStates()
        {
            foreach (var state in InstallationStates)
            {
                state.Status = StateInfoStatus.NotStartedYet;
            }
        }

        /// <summary>
        /// Reverse order undoes the newest work first, for example restoring the registry record
        /// before restarting services.
        /// </summary>
        private void Rollback(IEnumerable<Action<StatesPayload>> rollbacks, StatesPayload payload)
        {
            foreach (var operation in rollbacks.Reverse())
            {
                operation.Invoke(payload);
            }
        }

        /// <summary>
        /// A failing step sets the shared payload.Failed flag. With AllowContinueOnFaild it returns
        /// true so the run continues; otherwise the result is !payload.Failed. Example: step A
        /// fails but may continue (true, Failed set); step B then succeeds but returns false, so
        /// the run stops and rolls back.
        /// </summary>
        private async Task<bool> UpdateStateAsync(StateInfo state, StatesPayload payload)
        {
            state.Status = StateInfoStatus.InProgress;

            if (!await state.UpdateStatusAsync.Invoke(payload))
            {
                state.SetStatus(StateInfoStatus.Failed);

                payload.Failed = true;

                if (state.AllowContinueOnFaild)
                {
                    return true;
                }
            }
            else
            {
                state.SetStatus(StateInfoStatus.Success);
            }

            return !payload.Failed;
        }

        /// <summary>
        /// Maps a step type to its display name, inserting the main or log database name and the
        /// user; a type without a case throws InvalidEnumArgumentException.
        /// </summary>
        private static string GetName(
            WellKnownStateInfo state,
            string dbName, string dbLogName, string userName)
        {
            switch (state)
            {
                case WellKnownStateInfo.SQLServerConnection:
                    return Resources.DbStateSQLServerConnection;
                case WellKnownStateInfo.SQLServerVersion:
                    return Resources.DbStateSQLVersion;
                case WellKnownStateInfo.SQLDbFennoNo:
                    return string.Format(Properties.Resources.DbStateSQLDbExistsFormat, dbName);
                case WellKnownStateInfo.SQLDbLog:
                    return string.Format(Properties.Resources.DbStateSQLDbExistsFormat, dbLogName);
                case WellKnownStateInfo.SQLDBUserAccessFennoNo:
                    return string.Format(Resources.DbStateSQLDbUserAccessFormat, userName, dbName);
                case WellKnownStateInfo.SQLDBUserAccessLog:
                    return string.Format(Resources.DbStateSQLDbUserAccessFormat, userName, dbLogName);
                case WellKnownStateInfo.StoppingServices:
                    return Resources.DbStateStoppingServices;
                case WellKnownStateInfo.WindowsRegistry:
                    return "Windows Registry settings";
                case WellKnownStateInfo.SQLDBPrepareForInstallationFennoNo:
                    return string.Format(Resources.DBStatePrepareDBInstallationFormat, dbName);
                case WellKnownStateInfo.SQLDBPrepareForInstallationLog:
                    return string.Format(Resources.DBStatePrepareDBInstallationFormat, dbLogName);
                case WellKnownStateInfo.SQLDBSettingsFennoNo:
                    return string.Format(Resources.DBStateSQLSettings, dbName);
                case WellKnownStateInfo.SQLDBSettingsLog:
                    return string.Format(Resources.DBStateSQLSettings, dbLogName);
                default:
                    throw new System.ComponentModel.InvalidEnumArgumentException(state.ToString());
            }
        }

        /// <summary>
        /// Maps a step type to the hint shown on failure; the hidden registry step gets an empty
        /// hint.
        /// </summary>
        private static string GetErrorHint(
            WellKnownStateInfo state,
            string dbName, string dbLogName, string userName)
        {
            switch (state)
            {
                case WellKnownStateInfo.SQLServerConnection:
                    return Resources.DBConnectionErrorHint;
                case WellKnownStateInfo.SQLServerVersion:
                    return Resources.DbStateSQLVersion;
                case WellKnownStateInfo.SQLDbFennoNo:
                    return string.Format(Properties.Resources.DBNotFoundErrorHint, dbName, userName);
                case WellKnownStateInfo.SQLDbLog:
                    return string.Format(Properties.Resources.DBNotFoundErrorHint, dbLogName, userName);
                case WellKnownStateInfo.SQLDBUserAccessFennoNo:
                    return string.Format(Resources.DBAccountAccessDeniedErrorHintFormat, userName, dbName);
                case WellKnownStateInfo.SQLDBUserAccessLog:
                    return string.Format(Resources.DBAccountAccessDeniedErrorHintFormat, userName, dbLogName);
                case WellKnownStateInfo.StoppingServices:
                    return Resources.DbStateStoppingServicesErrorHint;
                case WellKnownStateInfo.WindowsRegistry:
                    return string.Empty;
                case WellKnownStateInfo.SQLDBPrepareForInstallationFennoNo:
                    return string.Format(Resources.DBPHPScriptFailedErrorHint, dbName);
                case WellKnownStateInfo.SQLDBPrepareForInstallationLog:
                    return string.Format(Resources.DBPHPScriptFailedErrorHint, dbLogName);
                case WellKnownStateInfo.SQLDBSettingsFennoNo:
                    return string.Format(Resources.DBSettingsErrorHint, dbName);
                case WellKnownStateInfo.SQLDBSettingsLog:
                    return string.Format(Resources.DBSettingsErrorHint, dbLogName);
                default:
                    throw new System.ComponentModel.InvalidEnumArgumentException(state.ToString());
            }
        }

        /// <summary>
        /// The returned closure shows "position" for Success and "negative" for Failed; the other
        /// statuses have fixed text, and an unknown status throws.
        /// </summary>
        private static Func<StateInfoStatus, string> GetResultConverter(string position, string negative)
            => s =>
            {
                switch (s)
                {
                    case StateInfoStatus.NotStartedYet:
                        return string.Empty;
                    case StateInfoStatus.InProgress:
                        return "In Progress";
                    case StateInfoStatus.Success:
                        return position;
                    case StateInfoStatus.Failed:
                        return negative;
                    case StateInfoStatus.Skipped:
                        return "Skipped";
                    default:
                        throw new System.ComponentModel.InvalidEnumArgumentException(s.ToString());
                }
            };

        /// <summary>
        /// Not async, so for a non-MSSQL driver the NotSupportedException is thrown while the
        /// delegate is invoked, escapes UpdateStateAsync, and makes UpdateStatesAsync roll back and
        /// rethrow.
        /// </summary>
        private Task<bool> HasDbRequiredSettingsOrTryFixed(IFennoNoDbManagement driver, string dbName)
        {
            if (driver is MsSqlFennoNoDbDriver mssqlDriver)
            {
                return this.HasDbRequiredSettingsOrTryFixedCore(mssqlDriver, dbName);
            }

            throw new NotSupportedException("db configuration is supported for MSSQL driver only");
        }

        /// <summary>
        /// Check, fix once, recheck. Example: two mismatched settings give "ALTER DATABASE [db] SET
        /// A; ALTER DATABASE [db] SET B", run as one batch; the result is true only if the second
        /// read finds no mismatches. Any exception is logged and returns false.
        /// </summary>
        private async Task<bool> HasDbRequiredSettingsOrTryFixedCore(MsSqlFennoNoDbDriver mssqlDriver, string dbName)
        {
            try
            {
                var fixCommands = await CheckSettingsAndGetFix(mssqlDriver, dbName).ConfigureAwait(false);

                if (fixCommands.Count == 0)
                {
                    return true;
                }

                var commandQuery = string.Join("; ", fixCommands);
                await mssqlDriver.ExecuteNonQueryAsync(commandQuery).ConfigureAwait(false);
                fixCommands.Clear();
                
                fixCommands = await CheckSettingsAndGetFix(mssqlDriver, dbName).ConfigureAwait(false);

                return fixCommands.Count == 0;
            }
            catch (Exception e)
            {
                Log.LogError(LoggerEvents.DbPrerequisities, e, "DB settings doesn't math requirements");
                return false;
            }
        }

        /// <summary>
        /// Reads all listed sys columns in one call and compares each with object Equals on boxed
        /// values, so the types must match: a byte 1 is not equal to an int 1.
        /// </summary>
        private async Task<List<string>> CheckSettingsAndGetFix(MsSqlFennoNoDbDriver mssqlDriver, string dbName)
        {
            var fixCommands = new List<string>();
            var columns = WellKnownSysDbConfiguration.Select(x => x.Column).ToArray();

            var settings = await mssqlDriver.GetDbConfiguration(dbName, columns);
            foreach (var conf in WellKnownSysDbConfiguration)
            {
                if (!Equals(settings[conf.Column], conf.Value))
                {
                    // The command template has a {0} placeholder from GetDbAlter, filled here with
                    // the database name inside square brackets.
                    fixCommands.Add(string.Format(conf.Command, dbName));
                }
            }

            return fixCommands;
        }

        /// <summary>
        /// Fetches the required names and the user's actual permissions concurrently; the result is
        /// true when every required name is in the user's set, and an empty required list also
        /// yields true.
        /// </summary>
        private async Task<bool> HasUserRequiredPermissionsAsync(IFennoNoDbManagement driver, string dbName, bool isMainDb)
        {
            if (driver is MsSqlFennoNoDbDriver mssqlDriver)
            {
                try
                {
                    var scriptFiles = isMainDb ? MSSQLCreateDBScriptLoader.GetDbMainSQLScripts() : MSSQLCreateDBScriptLoader.GetDbLogSQLScripts();

                    var requiredDbPermissionsTask = this.GetRequiredPermissions(scriptFiles, isMainDb, WellKnownDbPermissions);
                    // If the fetch faults, reading t.Result throws inside the continuation, which
                    // faults too, so WhenAll throws and the catch below handles it.
                    var permissionsObjectHasSetTask = mssqlDriver.GetUserPermissionsAsync(dbName).ContinueWith(t => t.Result.ToHashSet());

                    await Task.WhenAll(requiredDbPermissionsTask, permissionsObjectHasSetTask).ConfigureAwait(false);
                    var permissions = permissionsObjectHasSetTask.Result;

                    return requiredDbPermissionsTask.Result.All(p => permissions.Contains(p));
                }
                catch (Exception ex)
                {
                    // Logs which identity was checked: the current Windows account under
                    // integrated security, otherwise the configured user name.
                    var cfg =  mssqlDriver.readDbConnection;
                    var usrName = cfg.IntegratedSecurity ? System.Security.Principal.WindowsIdentity.GetCurrent()?.Name : cfg.Username;
                    Log.LogError(LoggerEvents.DbGetPermissions, ex, "Get user permissions failed [dbName={dbName},user={usrName},integratedSecurity={is}]", dbName, usrName, cfg.IntegratedSecurity);
                    return false;

                }
            }

            // Only MSSQL drivers are supported; any other driver throws instead of returning
            // false.
            throw new NotSupportedException("permissions are supported for MSSQL driver only");
        }

        /// <summary>
        /// A missing or empty cache triggers a script scan. A completed scan holds an entry for
        /// every known name, so it runs once per process per database kind, and later calls ignore
        /// scriptFiles.
        /// </summary>
        private async Task<string[]> GetRequiredPermissions(string[] scriptFiles, bool isMainDb, IEnumerable<string> wellKnownPermissions)
        {
            var hashMap = isMainDb ? _requiredPermissionsMainCache : _requiredPermissionsLogCache;

            if (null == hashMap || 0 == hashMap.Count)
            {
                hashMap = await this.RecognizeRequiredPermissionsFromSQLScripts(scriptFiles, isMainDb, wellKnownPermissions);

                if (isMainDb)
                {
                    MSSQLInstallationStatesManager._requiredPermissionsMainCache = hashMap;
                }
                else
                {
                    MSSQLInstallationStatesManager._requiredPermissionsLogCache = hashMap;
                }
            }

            // Returns only the names marked true; for example, scripts mentioning just "CREATE
            // TABLE" and "SELECT" yield those two names.
            return hashMap.Where(x => x.Value).Select(x => x.Key).ToArray();
        }

        /// <summary>
        /// Starts with every name marked false and scans each script except one named
        /// init-create-database.sql, matched by file name whatever its directory.
        /// </summary>
        private async Task<IDictionary<string, bool>> RecognizeRequiredPermissionsFromSQLScripts(string[] scriptFiles, bool isMainDb, IEnumerable<string> wellKnownPermissions)
        {
            IDictionary<string, bool> requiredPermissions = wellKnownPermissions.ToDictionary(x => x, y => false);

            foreach (var fileName in scriptFiles)
            {
                if (System.IO.Path.GetFileName(fileName) != "init-create-database.sql")
                {
                    await this.FillRequiredPermissions(fileName, isMainDb, requiredPermissions);
                }
            }

            return requiredPermissions;
        }

        /// <summary>
        /// Loads the script from the main or log source, then tests only names still marked false,
        /// so a name found in an earlier file is not searched again.
        /// </summary>
        private async Task FillRequiredPermissions(string scriptFile, bool isMainDb, IDictionary<string, bool> permissionsMap)
        {
            string sourceCode;
            if (isMainDb)
            {
                sourceCode = (await MSSQLCreateDBScriptLoader.GetSQLDbMainScriptContent(scriptFile).ConfigureAwait(false)); ;
            }
            else
            {
                sourceCode = (await MSSQLCreateDBScriptLoader.GetSQLDbLogScriptContent(scriptFile).ConfigureAwait(false));
            }

            // Text is used as loaded; string.Contains below is ordinal and case-sensitive, so
            // lower-case "create table" does not mark "CREATE TABLE".
            var lowerSourceCode = sourceCode;

            var founded = new List<string>();

            foreach (var permission in permissionsMap.Where(x => !x.Value).Select(x => x.Key))
            {
                if (lowerSourceCode.Contains(permission))
                {
                    founded.Add(permission);
                }
            }

            // Marks are applied after the loop because writing to the dictionary while its Where
            // query is being enumerated would throw InvalidOperationException.
            founded.ForEach(x => permissionsMap[x] = true);
        }

        /// <summary>
        /// Builds a template: "AUTO_CLOSE OFF" becomes "ALTER DATABASE [{0}] SET AUTO_CLOSE OFF",
        /// and CheckSettingsAndGetFix later puts the database name in place of {0}.
        /// </summary>
        private static string GetDbAlter(string set) => "ALTER DATABASE [{0}] SET " + set;

        /// <summary>
        /// Each row gives a sys column, its expected value and the option that sets it; the values
        /// are typed as byte, bool or string because the comparison uses object Equals.
        /// </summary>
        private static readonly SysDbConf[] WellKnownSysDbConfiguration = new[]
        {
            new SysDbConf("compatibility_level", (byte)110, "COMPATIBILITY_LEVEL = 110"),
            new SysDbConf("is_ansi_null_default_on", false, "ANSI_NULL_DEFAULT OFF"),
            new SysDbConf("is_ansi_nulls_on", false, "ANSI_NULLS OFF"),
            new SysDbConf("is_ansi_padding_on", false, "ANSI_PADDING OFF"),
            new SysDbConf("is_ansi_warnings_on", false, "ANSI_WARNINGS OFF"),
            new SysDbConf("is_arithabort_on", false, "ARITHABORT OFF"),
            new SysDbConf("is_auto_close_on", false, "AUTO_CLOSE OFF"),
            new SysDbConf("is_auto_shrink_on", false, "AUTO_SHRINK OFF"),
            new SysDbConf("is_auto_update_stats_on", true, "AUTO_UPDATE_STATISTICS ON"),
            new SysDbConf("is_local_cursor_default", false, "CURSOR_DEFAULT GLOBAL"),
            new SysDbConf("is_concat_null_yields_null_on", false, "CONCAT_NULL_YIELDS_NULL OFF"),
            new SysDbConf("is_numeric_roundabort_on", false, "NUMERIC_ROUNDABORT OFF"),
            new SysDbConf("is_quoted_identifier_on", false, "QUOTED_IDENTIFIER OFF"),
            new SysDbConf("is_recursive_triggers_on", false, "RECURSIVE_TRIGGERS OFF"),
            new SysDbConf("is_date_correlation_on", false, "DATE_CORRELATION_OPTIMIZATION OFF"),
            new SysDbConf("snapshot_isolation_state", (byte)1,"ALLOW_SNAPSHOT_ISOLATION ON"),
            new SysDbConf("is_parameterization_forced", false,"PARAMETERIZATION SIMPLE"),
            new SysDbConf("is_read_committed_snapshot_on", true,"READ_COMMITTED_SNAPSHOT ON"),
            new SysDbConf("user_access_desc", "MULTI_USER","MULTI_USER"),
            new SysDbConf("page_verify_option_desc", "CHECKSUM","PAGE_VERIFY CHECKSUM"),
        };

        /// <summary>
        /// One settings row; Command is stored already wrapped by GetDbAlter, so it still holds the
        /// {0} database placeholder.
        /// </summary>
        private class SysDbConf
        {
            public SysDbConf(string column, object value, string command)
            {
                this.Column = column;
                this.Value = value;
                this.Command = GetDbAlter(command);
            }

            public string Command { get; set; }

            public string Column { get; set; }

            public object Value { get; set; }
        }
    }
}
