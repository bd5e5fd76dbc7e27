/*
 * Drives the main window: it holds the current page, shows a busy overlay with progress, messages
 * and a log fed by a progress service, and enables or disables settings pages from service state.
 * The constructor subscribes to four progress service events. Their handlers move the overlay
 * between a busy state (not closable, indeterminate) and a finished state (closable, full
 * progress, error flag taken from the service). Event aggregator messages, handled only between
 * activation and deactivation, update the closing-guard flag and whether services are stopping.
 * Most setters skip notification when the value is unchanged, and some also notify properties that
 * depend on them.
 */
namespace FennoNo.EasyConfig.Views.Shell
{
    using System;
    using System.IO;
    using System.ServiceProcess;
    using System.Diagnostics.CodeAnalysis;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows.Controls;
    using Caliburn.Micro;
    using CommonUiLibrary;
    using CommonUiLibrary.Messages;
    using CommonUiLibrary.Tools;
    using Microsoft.Extensions.Logging;
    using Properties;
    using Constants = FennoNo.EasyConfigLogic.Constants;

    [View(typeof(ShellView))]
    [SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "WPF")]
    [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1300:Element should begin with upper-case letter", Justification = "WPF")]
    public class ShellViewModel : Conductor<Screen>.Collection.OneActive,
        IHandle<PreventClosingWindowChangedMessage>,
        IHandle<ServicesChangedMessage>
    {
        /// <summary>
        /// Static, so it is shared by every instance; PageContent's setter stores the page being
        /// replaced here before switching.
        /// </summary>
        public static Page PreviousPageContent { get; private set; }

        private readonly ILogger _log;
        private readonly IDialogService _dialogService;
        private readonly Caliburn.Micro.IEventAggregator _eventAggregator;
        private Page _pageContent;
        private bool _isBusyIndicatorVisible;
        private bool _isIntermediate;
        private string _busyMessage;
        private string _busyHeader;
        private string _logMessages;
        private bool _isLogVisible;
        private double _progressValue;
        private bool _isBusyIndicatorInErrorState;
        private bool _canCloseBusyIndicator;
        private bool _areServicesStopping;
        /// <summary>
        /// Starts true so settings pages are enabled until IsFirebirdRunning is set to false.
        /// </summary>
        private bool _isFirebirdRunning = true;
        private bool _menuEnabled = true;

        public ShellViewModel(
            ILogger<ShellViewModel> logger,
            IDialogService dialogService,
            IProgressService progressService,
            Caliburn.Micro.IEventAggregator eventAggregator)
        {
            this._log = logger;
            this._dialogService = dialogService;
            this._eventAggregator = eventAggregator;
            // The initial overlay state is the finished state: closable, progress full, not
            // indeterminate.
            this.CanCloseBusyIndicator = true;
            this.ProgressValue = 1;
            this.IsIntermediate = false;
            
            // On becoming busy, the overlay goes indeterminate at zero and cannot be closed. A
            // newly shown overlay also hides the log and clears the message and the error flag. If
            // the overlay is already showing, as for a second busy phase before the user closes
            // it, the error flag instead takes the service's HasErrors, so earlier errors stay
            // visible. On becoming idle, the overlay stays up but becomes closable, shows full
            // progress and reflects HasErrors.
            progressService.IsBusyChanged += (sender, isBusy) =>
            {
                if (isBusy)
                {
                    this.CanCloseBusyIndicator = false;
                    this.ProgressValue = 0;
                    this.IsIntermediate = true;

                    if (!this.IsBusyIndicatorVisible)
                    {
                        this.IsBusyIndicatorVisible = true;
                        this.IsLogVisible = false;
                        this.BusyMessage = null;
                        this.IsBusyIndicatorInErrorState = false;
                    }
                    else
                    {
                        this.IsBusyIndicatorInErrorState = progressService.HasErrors;
                    }
                }
                else
                {
                    this.CanCloseBusyIndicator = true;
                    this.ProgressValue = 1;
                    this.IsIntermediate = false;
                    this.IsBusyIndicatorInErrorState = progressService.HasErrors;
                }
            };
            progressService.BusyMessageChanged += (sender, busyMessage) =>
            {
                this.BusyMessage = busyMessage;
                // The whole log text is rebuilt from every message the service holds, one per
                // line, each time a single message changes.
                this.LogMessages = string.Join(Environment.NewLine, progressService.BusyMessages);
            };
            progressService.BusyHeaderChanged += (sender, busyHeader) =>
            {
                this.BusyHeader = busyHeader;
            };
            progressService.ProgressValueChanged += (sender, busyProgress) =>
            {
                // A null progress means the length is unknown, so the bar switches to
                // indeterminate mode; a value goes through Clamp(0, 1) and turns indeterminate
                // mode off.
                if (busyProgress != null)
                {
                    this.ProgressValue = busyProgress.Value.Clamp(0, 1);
                    this.IsIntermediate = false;
                }
                else
                {
                    this.ProgressValue = 0;
                    this.IsIntermediate = true;
                }
            };

            // IsMaster picks the title format string, and the short app name is passed in as its
            // argument.
            this.DisplayName = string.Format(
                Constants.IsMaster ? Resources.TitleCentral : Resources.TitlePrint,
                Constants.OemAppShortNameInfo);
        }

        public Page PageContent
        {
            get => this._pageContent;
            set
            {
                // The old page is stored before assignment and without an equality check, so
                // setting the same page again makes PreviousPageContent equal the current page.
                PreviousPageContent = this._pageContent;
                this._pageContent = value;
                this.NotifyOfPropertyChange(() => this.PageContent);
            }
        }

        public bool IsFirebirdRunning
        {
            get => this._isFirebirdRunning;
            set
            {
                if (value == this._isFirebirdRunning)
                {
                    return;
                }

                this._isFirebirdRunning = value;
                this.NotifyOfPropertyChange(() => this.IsFirebirdRunning);
                // AreSettingsPagesEnabled is derived from this value, so its binding is told to
                // refresh too.
                this.NotifyOfPropertyChange(() => this.AreSettingsPagesEnabled);
            }
        }

        public bool AreServicesStopping
        {
            get => this._areServicesStopping;
            set
            {
                if (value == this._areServicesStopping)
                {
                    return;
                }

                this._areServicesStopping = value;
                this.NotifyOfPropertyChange(() => this.AreServicesStopping);
                this.NotifyOfPropertyChange(() => this.AreSettingsPagesEnabled);
            }
        }

        /// <summary>
        /// Example: Firebird running but services stopping gives false; the pages become usable
        /// only when Firebird runs and no stop is in progress.
        /// </summary>
        public bool AreSettingsPagesEnabled => this.IsFirebirdRunning && !this.AreServicesStopping;

        public bool MenuEnabled
        {
            get => this._menuEnabled;
            // No equality check here: every assignment raises a notification, even with the same
            // value.
            set 
            {
                this._menuEnabled = value;
                this.NotifyOfPropertyChange(() => this.MenuEnabled);
            }
        }

        public bool ShowSlogan => Constants.IsFennoNoBrand;
        public bool Master => Constants.IsMaster;
        /// <summary>
        /// A new Uri is built on each read; Uri's constructor needs an absolute path, so
        /// ResourceImagePath must be rooted or the getter throws UriFormatException.
        /// </summary>
        public Uri HeaderImageSource => new Uri(Path.Combine(Constants.ResourceImagePath, "Header.png"));
        public Uri IconImage => new Uri(Path.Combine(Constants.ResourceImagePath, "Icon.png"));
        /// <summary>
        /// Plain auto-property with no notification; callers change it and then call
        /// NotifyShowHeaderImageChanged to refresh bindings.
        /// </summary>
        public bool ShowHeaderImage { get; set; }
        public bool TaskIsRunning { get; set; }
        public bool IsBusyIndicatorVisible
        {
            get => this._isBusyIndicatorVisible;
            set
            {
                if (value == this._isBusyIndicatorVisible)
                {
                    return;
                }

                this._isBusyIndicatorVisible = value;
                this.NotifyOfPropertyChange(() => this.IsBusyIndicatorVisible);
            }
        }
        
        public bool IsIntermediate
        {
            get => this._isIntermediate;
            set
            {
                if (value == this._isIntermediate)
                {
                    return;
                }

                this._isIntermediate = value;
                this.NotifyOfPropertyChange(() => this.IsIntermediate);
                // Bindings re-read CanCloseBusyIndicator whenever the indeterminate mode changes.
                this.NotifyOfPropertyChange(() => this.CanCloseBusyIndicator);
            }
        }

        public double ProgressValue
        {
            get => this._progressValue;
            set
            {
                // double.Equals treats NaN as equal to NaN, unlike ==, so repeated NaN assignments
                // do not raise notifications.
                if (value.Equals(this._progressValue))
                {
                    return;
                }

                this._progressValue = value;
                this.NotifyOfPropertyChange(() => this.ProgressValue);
                this.NotifyOfPropertyChange(() => this.CanCloseBusyIndicator);
            }
        }

        public string BusyMessage
        {
            get => this._busyMessage;
            set
            {
                if (Equals(value, this._busyMessage))
                {
                    return;
                }

                this._busyMessage = value;
                this.NotifyOfPropertyChange(() => this.BusyMessage);
            }
        }

        public string BusyHeader
        {
            get => this._busyHeader;
            set
            {
                if (value == this._busyHeader)
                {
                    return;
                }

                this._busyHeader = value;
                this.NotifyOfPropertyChange(() => this.BusyHeader);
            }
        }

        public string LogMessages
        {
            get => this._logMessages;
            set
            {
                if (value == this._logMessages)
                {
                    return;
                }

                this._logMessages = value;
                this.NotifyOfPropertyChange(() => this.LogMessages);
            }
        }

        public bool IsLogVisible
        {
            get => this._isLogVisible;
            set
            {
                if (value == this._isLogVisible)
                {
                    return;
                }

                this._isLogVisible = value;
                this.NotifyOfPropertyChange(() => this.IsLogVisible);
                // LogExpander is computed from this flag, so its binding refreshes along with it.
                this.NotifyOfPropertyChange(() => this.LogExpander);
            }
        }

        public bool IsBusyIndicatorInErrorState
        {
            get => this._isBusyIndicatorInErrorState;
            set
            {
                if (value == this._isBusyIndicatorInErrorState)
                {
                    return;
                }

                this._isBusyIndicatorInErrorState = value;
                this.NotifyOfPropertyChange(() => this.IsBusyIndicatorInErrorState);
            }
        }

        public bool CanCloseBusyIndicator
        {
            get => this._canCloseBusyIndicator;
            set
            {
                if (value == this._canCloseBusyIndicator)
                {
                    return;
                }

                this._canCloseBusyIndicator = value;
                this.NotifyOfPropertyChange(() => this.CanCloseBusyIndicator);
            }
        }

        /// <summary>
        /// Returns the glyph for the expander button: "V" while the log is collapsed and "Λ" while
        /// it is shown.
        /// </summary>
        public string LogExpander
        {
            get
            {
                if (!this.IsLogVisible)
                {
                    return "V";
                }

                return "Λ"; // "Λ" character
            }
        }

        /// <summary>
        /// Set only by the aggregator message handler; it raises no notification, so bindings see
        /// the new value only when they next query it.
        /// </summary>
        public bool IsPreventClosingWindowEnabled { get; private set; }

        /// <summary>
        /// Subscribing here means messages are handled only while the shell is active, on the
        /// thread that published them.
        /// </summary>
        protected override async Task OnActivateAsync(CancellationToken ct) => this._eventAggregator.SubscribeOnPublishedThread(this);

        protected override async Task OnDeactivateAsync(bool close, CancellationToken ct)
        {
            // The active page is deactivated without being closed before the shell unsubscribes
            // from messages.
            await this.DeactivateItemAsync(this.ActiveItem, false);
            this._eventAggregator.Unsubscribe(this);
        }

        public async Task HandleAsync(PreventClosingWindowChangedMessage message, CancellationToken ct) => this.IsPreventClosingWindowEnabled = message.IsPreventClosingWindowEnabled;

        public async Task HandleAsync(ServicesChangedMessage message, CancellationToken ct) => this.AreServicesStopping = message.AreServicesStopping;

        /// <summary>
        /// Caliburn.Micro pairs this action with the CanCloseBusyIndicator guard by name, so the
        /// action is disabled while work is running; hiding the overlay leaves the progress
        /// service's state untouched.
        /// </summary>
        public void CloseBusyIndicator()
        {
            this.IsBusyIndicatorVisible = false;
        }

        public void ShowLog()
        {
            this.IsLogVisible = !this.IsLogVisible;
        }

        public void OpenLogFile()
        {
            try
            {
                this._dialogService.OpenLogFile();
            }
            catch (Exception e)
            {
                // Failures opening the log file are logged here so the exception does not reach
                // the UI action.
                this._log.LogError(e, "An error occurred while showing log file!");
            }
        }

        /// <summary>
        /// Raises the change notification that the ShowHeaderImage auto-property cannot raise by
        /// itself.
        /// </summary>
        public void NotifyShowHeaderImageChanged()
        {
            this.NotifyOfPropertyChange(() => this.ShowHeaderImage);
        }
    }
}
