/*
 * Backs the migration progress view by copying each progress report onto bindable properties and
 * raising change notifications for the text and visibility properties derived from them.
 * OnActivate subscribes to the progress service's ProgressChanged event and OnDeactivate
 * unsubscribes, so reports are applied only between those calls. Each report is applied on the UI
 * thread: state, then progress, error and remaining time. MigrationAction either kills the
 * migration process or starts the migrator service, depending on whether the current state is
 * Running. OpenLogFile asks the dialog service to show the migrator log; both actions log
 * exceptions and swallow them.
 */
using System;
using System.ComponentModel;
using Caliburn.Micro;
using CommonUiLibrary.Properties;
using CommonUiLibrary.Tools;
using Microsoft.Extensions.Logging;
using FennoNo.EasyConfigLogic.Database.Migration;

namespace CommonUiLibrary.Database.Views.Migration
{
    [View(typeof(MigrationView))]
    public class MigrationViewModel : Screen
    {
        private readonly ILogger<MigrationViewModel> _logger;
        private readonly IDialogService _dialogService;
        private readonly IMigrationProgressService _migrationProgressService;
        private double _progressValue;
        private string _errorMessage;
        private MigrationState _state;
        private TimeSpan _remainingTime;

        public MigrationViewModel(ILogger<MigrationViewModel> logger,
            IDialogService dialogService, IMigrationProgressService migrationProgressService)
        {
            _logger = logger;
            _dialogService = dialogService;
            _migrationProgressService = migrationProgressService;
        }

        public double ProgressValue
        {
            get { return _progressValue; }
            set
            {
                // Differences below double.Epsilon count as no change and raise no notifications;
                // ProgressMessage is built from this value, so it is notified as well.
                if (Math.Abs(value - _progressValue) < double.Epsilon)
                    return;
                _progressValue = value;
                NotifyOfPropertyChange(() => ProgressValue);
                NotifyOfPropertyChange(() => ProgressMessage);
            }
        }

        public string ErrorMessage
        {
            get { return _errorMessage; }
            set
            {
                if (value == _errorMessage)
                    return;
                _errorMessage = value;
                NotifyOfPropertyChange(() => ErrorMessage);
                // IsMigrationProgressVisible reads ErrorMessage, so it must be re-notified
                // whenever the error changes.
                NotifyOfPropertyChange(() => IsMigrationProgressVisible);
            }
        }

        public MigrationState State
        {
            get { return _state; }
            set
            {
                if (value == _state)
                    return;
                _state = value;
                // Every derived property that reads State is notified here, so the bound text and
                // the visibility flags stay in step with it.
                NotifyOfPropertyChange(() => State);
                NotifyOfPropertyChange(() => StateMessage);
                NotifyOfPropertyChange(() => MigrationActionText);
                NotifyOfPropertyChange(() => IsMigrationProgressVisible);
                NotifyOfPropertyChange(() => IsMigrationActionVisible);
                NotifyOfPropertyChange(() => IsRemainingTimeVisible);
            }
        }

        public TimeSpan RemainingTime
        {
            get { return _remainingTime; }
            set
            {
                if (value.Equals(_remainingTime))
                    return;
                _remainingTime = value;
                NotifyOfPropertyChange(() => RemainingTime);
                NotifyOfPropertyChange(() => RemainingTimeMessage);
            }
        }

        /// <summary>
        /// The progress value is the single argument to the localized format string.
        /// </summary>
        public string ProgressMessage => string.Format(Resources.MigrationProgress, ProgressValue);
        public string RemainingTimeMessage => $"{Resources.RemainingTime}: {FormatRemainingTime(RemainingTime)}";

        public string StateMessage
        {
            get
            {
                // Each known state maps to its localized name; any other value throws
                // InvalidEnumArgumentException from this getter.
                var stateMessage = State switch
                {
                    MigrationState.None => Resources.NoInformation,
                    MigrationState.Running => Resources.Running,
                    MigrationState.Paused => Resources.Paused,
                    MigrationState.Finished => Resources.Finished,
                    _ => throw new InvalidEnumArgumentException(nameof(State), (int) State, typeof(MigrationState))
                };

                return $"{Resources.MigrationState}: {stateMessage}";
            }
        }

        /// <summary>
        /// Running offers Pause; every other state offers Resume.
        /// </summary>
        public string MigrationActionText => State == MigrationState.Running ? Resources.Pause : Resources.Resume;
        /// <summary>
        /// Progress stays visible while Running even if there is an error, and in any state when
        /// ErrorMessage is null.
        /// </summary>
        public bool IsMigrationProgressVisible => State == MigrationState.Running || ErrorMessage == null;
        public bool IsMigrationActionVisible => State == MigrationState.Running || State == MigrationState.Paused;
        public bool IsRemainingTimeVisible => State == MigrationState.Running;

        protected override void OnActivate()
        {
            _migrationProgressService.ProgressChanged += MigrationProgressServiceOnProgressChanged;
        }

        protected override void OnDeactivate(bool close)
        {
            _migrationProgressService.ProgressChanged -= MigrationProgressServiceOnProgressChanged;
        }

        public void MigrationAction()
        {
            try
            {
                // A running migration is stopped by killing its process; from any other state the
                // migrator service is started.
                if (State == MigrationState.Running)
                    MigrationHelper.KillDataMigrationProcess();
                else
                    MigrationHelper.StartDataMigratorService();
            }
            catch (Exception e)
            {
                // The exception is only logged, so the view gets no failure signal from this
                // action.
                _logger.LogError(e, "An error occurred during migration action!");
            }
        }

        public void OpenLogFile()
        {
            try
            {
                _dialogService.OpenDataMigratorLogFile();
            }
            catch (Exception e)
            {
                _logger.LogError(e, "An error occurred while showing log file!");
            }
        }

        private void MigrationProgressServiceOnProgressChanged(object sender,
            MigrationProgressChangedData migrationProgressChangedData)
        {
            // The assignments run through OnUIThread so the change notifications they raise come
            // from the UI thread.
            this.OnUIThread(() =>
            {
                State = migrationProgressChangedData.MigrationState;
                ProgressValue = migrationProgressChangedData.ProgressValue;
                ErrorMessage = migrationProgressChangedData.ErrorMessage;
                RemainingTime = migrationProgressChangedData.RemainingTime;
            });
        }

        private string FormatRemainingTime(TimeSpan remainingTime)
        {
            // TimeSpan.MaxValue marks an estimate that is not known yet.
            if (remainingTime == TimeSpan.MaxValue)
            {
                return Resources.Calculating;
            }

            // Above one unit, the two largest parts are shown unless the total exceeds five units.
            // For example, 1 day 3 hours gives TotalDays 1.125, which shows days plus hours.
            // Exactly 1 day is not above 1, so it falls to the hours branch and shows 24 hours
            // alone, since 24 exceeds 5.
            if (remainingTime.TotalDays > 1)
            {
                return remainingTime.TotalDays > 5 
                    ? GetDaysString(remainingTime.TotalDays) 
                    : $"{GetDaysString(remainingTime.TotalDays)} {GetHoursString(remainingTime.Hours)}";
            }

            if (remainingTime.TotalHours > 1)
            {
                // 2 h 30 min gives TotalHours 2.5, so the result is 2 hours plus the Minutes
                // component, 30.
                return remainingTime.TotalHours > 5 
                    ? GetHoursString(remainingTime.TotalHours) 
                    : $"{GetHoursString(remainingTime.TotalHours)} {GetMinutesString(remainingTime.Minutes)}";
            }

            if (remainingTime.TotalMinutes > 1)
            {
                return remainingTime.TotalMinutes > 5 
                    ? GetMinutesString(remainingTime.TotalMinutes) 
                    : $"{GetMinutesString(remainingTime.TotalMinutes)} {GetSecondsString(remainingTime.Seconds)}";
            }

            // At or below one minute only the Seconds component is used; a component of 0 gives an
            // empty string.
            return GetSecondsString(remainingTime.Seconds);
        }

        private string GetDaysString(double number)
        {
            // Values below 1 give an empty string. Others are truncated toward zero and take the
            // singular unit below 2 and the plural from 2 on, so 1.9 shows 1 with the singular and
            // 2.4 shows 2 with the plural.
            if (number < 1) return string.Empty;
            return number >= 2 ? $"{(int)number} {Resources.Days}" : $"{(int)number} {Resources.Day}";
        }

        private string GetHoursString(double number)
        {
            if (number < 1) return string.Empty;
            return number >= 2 ? $"{(int)number} {Resources.Hours}" : $"{(int)number} {Resources.Hour}";
        }
        private string GetMinutesString(double number)
        {
            if (number < 1) return string.Empty;
            return number >= 2 ? $"{(int)number} {Resources.Minutes}" : $"{(int)number} {Resources.Minute}";
        }

        private string GetSecondsString(double number)
        {
            if (number < 1) return string.Empty;
            return number >= 2 ? $"{(int)number} {Resources.Seconds}" : $"{(int)number} {Resources.Second}";
        }
    }
}
