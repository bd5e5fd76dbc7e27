/*
 * One check of the MSSQL prerequisites list: its name, state, result text and hint, the check
 * itself and what undoes it. The payload carries the connections and drivers the checks use.
 */
using Caliburn.Micro;
using FennoNo.CSharp.Library.DbDriver.Database;

namespace FennoNo.EasyConfigLogic.Database.MSSQLStateInfo
{
    /// <summary>
    /// Failure is an alias with the same value as Failed, so the two compare equal and a switch
    /// can't list both.
    /// </summary>
    public enum StateInfoStatus
    {
        NotStartedYet,
        InProgress,
        Success,
        Failed,
        Skipped,
        Failure = Failed
    }

    /// <summary>
    /// Each alias below shares the value of the name it is set to, so code using either name
    /// selects the same check.
    /// </summary>
    public enum WellKnownStateInfo
    {
        SQLServerConnection,
        SQLServerVersion,
        SQLDbFennoNo,
        SQLDbLog,
        SQLDBUserAccessFennoNo,
        SQLDBUserAccessLog,
        SQLDBSettingsFennoNo,
        SQLDBSettingsLog,
        StoppingServices,
        WindowsRegistry,
        SQLDBPrepareForInstallationFennoNo,
        SQLDBPrepareForInstallationLog,
        ConnectToSqlServer = SQLServerConnection,
        VerifySqlVersion = SQLServerVersion,
        VerifyFennonoDbExistence = SQLDbFennoNo,
        VerifyFennonoLogDbExistence = SQLDbLog,
        VerifyFennonoDbAccess = SQLDBUserAccessFennoNo,
        VerifyFennonoLogDbAccess = SQLDBUserAccessLog,
        RegistryValuesUpdated = WindowsRegistry
    }

    /// <summary>
    /// Only Status and Result raise change notifications, so a bound screen updates when they
    /// change. Changing Name, ErrorDescription or IsVisible alone doesn't refresh it.
    /// </summary>
    public class StateInfo : PropertyChangedBase
    {
        private StateInfoStatus _status;
        private string _result;

        public StateInfo(string name, WellKnownStateInfo type)
        {
            Name = name;
            Type = type;
        }

        public string Name { get; set; }
        public WellKnownStateInfo Type { get; }
        public string ErrorDescription { get; set; }
        public bool IsVisible { get; set; } = true;
        public bool AllowContinueOnFaild { get; set; }

        /// <summary>
        /// When no converter is set, SetStatus leaves Result null.
        /// </summary>
        public Func<StateInfoStatus, string> StatusToResultConverter { get; set; }
        /// <summary>
        /// Runs the check against the shared payload; its boolean is the check's outcome.
        /// </summary>
        public Func<StatesPayload, Task<bool>> UpdateStatusAsync { get; set; }
        /// <summary>
        /// Undoes the check's effect using the same payload the check filled in.
        /// </summary>
        public Action<StatesPayload> Rollback { get; set; }

        public StateInfoStatus Status
        {
            get => _status;
            set
            {
                _status = value;
                NotifyOfPropertyChange(() => Status);
            }
        }

        public string Result
        {
            get => _result;
            set
            {
                _result = value;
                NotifyOfPropertyChange(() => Result);
            }
        }

        /// <summary>Sets the status and the result text the converter gives for it.</summary>
        public void SetStatus(StateInfoStatus status)
        {
            // Status is set before Result, so a listener on Status still sees the previous result
            // text.
            Status = status;
            Result = StatusToResultConverter?.Invoke(status);
        }
    }

    /// <summary>
    /// One payload is passed to every check and rollback in turn, so drivers, connections and the
    /// Failed flag set by one check are seen by the later ones.
    /// </summary>
    public class StatesPayload
    {
        public StatesPayload()
        {
        }

        public StatesPayload(FennonoDatabaseConnection connFennoNo, FennonoDatabaseConnection connLog)
        {
            ConnFennoNo = connFennoNo;
            ConnLog = connLog;
        }

        public IFennoNoDbManagement DriverFennoNo { get; set; }
        public IFennoNoDbManagement DriverLog { get; set; }
        public FennonoDatabaseConnection ConnFennoNo { get; set; }
        public FennonoDatabaseConnection ConnLog { get; set; }
        public FennonoDatabaseConnection PreviousConnFennoNo { get; set; }
        public string Username { get; set; }
        public bool Failed { get; set; }
    }
}
