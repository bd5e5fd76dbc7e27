/*
 * A settings control that shows and switches job scripting through the Scripting operations of
 * FennoNoNewApi. When Constants.IsMaster is false, it starts in the loading state. While it is
 * loaded, it listens for the database being configured and for Firebird service status changes,
 * and each of these calls LoadAsync. LoadAsync reads the current state only when the database is
 * configured, Firebird is supported and its service is running. Setting JobScriptingEnabled does
 * not change the field; it starts SaveAsync, and the field and binding change only after the
 * server call succeeds. Loads and saves run off the UI thread, so every UI state change goes
 * through the Dispatcher.
 */
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using CommonUiLibrary.Properties;
using FennoNo.BaseControllers.Services;
using FennoNo.CSharp.Library.WPFUI;
using FennoNo.CSharp.Library.WPFUI.Alerts;
using FennoNo.EasyConfigLogic;
using FennoNo.EasyConfigLogic.EasyConfigAPI;
using FennoNo.EasyConfigLogic.EasyConfigAPI.ActionObjects;

namespace CommonUiLibrary.Settings.Views.Advanced;

public partial class JobScriptingView : UserControl, System.ComponentModel.INotifyPropertyChanged
{
    /// <summary>
    /// Written only inside Dispatcher callbacks, after a load or save succeeds.
    /// </summary>
    private bool _JobScriptingEnabled;
    /// <summary>
    /// Cleared while a save is in flight and restored in its finally block; PropertyChanged is
    /// raised by hand because this is an auto-property.
    /// </summary>
    public bool CanChange { get; set; } = true;
    public JobScriptingView()
    {
        InitializeComponent();

        IsLoading = !Constants.IsMaster; // we are not master so we cannot set Job Scripting, we will show progress ring while loading it from Central
        if (IsLoading)
        {
            // Captured by both lambdas, so Unloaded removes the handler from the same watcher
            // instance it was added to.
            var firebirdWatcher = ServiceManager.GetServiceWatcher(Constants.FirebirdService);
            Loaded += (_, _) =>
            {
                // Removing before adding means a control that is loaded again does not stack
                // duplicate handlers on the static event.
                Constants.OnDatabaseConfigured -= this.HandleDatabaseConfigured;
                Constants.OnDatabaseConfigured += this.HandleDatabaseConfigured;
                firebirdWatcher.OnStatusChanged -= this.HandleFirebirdStatusChanged;
                firebirdWatcher.OnStatusChanged += this.HandleFirebirdStatusChanged;
                if (IsLoading)
                {
                    // Loaded loads only while the state is still unknown; the load runs on the
                    // thread pool and marshals its results back.
                    Task.Run(async () => { await this.LoadAsync(); });
                }
            };
            // Detaches from the static event and the watcher, so the control stops reloading and
            // is no longer referenced by them.
            Unloaded += (_, _) =>
            {
                Constants.OnDatabaseConfigured -= this.HandleDatabaseConfigured;
                firebirdWatcher.OnStatusChanged -= this.HandleFirebirdStatusChanged;
            };
        }
    }

    private async void HandleDatabaseConfigured()
    {
        await this.LoadAsync();
    }

    private async void HandleFirebirdStatusChanged(object sender, EventArgs e)
    {
        await this.LoadAsync();
    }

    /// <summary>
    /// Plain auto-property; LoadAsync raises its change notification by hand.
    /// </summary>
    public bool IsLoading { get; set; }
    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
    public bool JobScriptingEnabled
    {
        get => _JobScriptingEnabled;
        set
        {
            if (value == _JobScriptingEnabled)
            {
                return;
            }

            // Fire-and-forget save; the getter keeps returning the old value until SaveAsync
            // confirms it, and on failure the old value stays.
            Task.Run(() => { return this.SaveAsync(value); });
        }
    }

    /// <summary>
    /// Returns early after a successful read; any unmet condition or exception falls through to the
    /// block that keeps IsLoading true.
    /// </summary>
    private async Task LoadAsync()
    {
        try
        {
            if (Constants.IsDatabaseConfigured && Constants.IsFirebirdSupported && ServiceManager.IsRunning(Constants.FirebirdService))
            {
                var response = await FennoNoNewApi.CallAsync<Scripting>(FennoNoNewApi.Operation.GetScripting, new Scripting());

                await this.Dispatcher.InvokeAsync(() =>
                {
                    this._JobScriptingEnabled = response.manageEnabled;
                    this.PropertyChanged.Notify(this, nameof(JobScriptingEnabled));

                    this.IsLoading = false;
                    this.PropertyChanged.Notify(this, nameof(IsLoading));
                });
                return;
            }
        }
        catch
        {
            // ignored
        }
        // Keeps the progress ring visible; a later database or Firebird event runs LoadAsync
        // again.
        await this.Dispatcher.InvokeAsync(() =>
        {
            this.IsLoading = true; // Central server is not accessible
            this.PropertyChanged.Notify(this, nameof(IsLoading));
        });
    }

    /// <summary>
    /// Order: block input, call the server, store the value only on success, then re-enable input
    /// whatever the outcome.
    /// </summary>
    private async Task SaveAsync(bool enabled)
    {
        await this.Dispatcher.InvokeAsync(() =>
        {
            this.Cursor = Cursors.Wait;
            this.CanChange = false;
            this.PropertyChanged.Notify(this, nameof(this.CanChange));
        });
        try
        {
            await FennoNoNewApi.CallAsync<Scripting>(FennoNoNewApi.Operation.SetScripting,
                new Scripting { manageEnabled = enabled });

            await this.Dispatcher.InvokeAsync(() =>
            {
                this._JobScriptingEnabled = enabled;
                this.PropertyChanged.Notify(this, nameof(JobScriptingEnabled));
            });
        }
        catch
        {
            // On failure the field is unchanged, so the toggle snaps back once the binding
            // refreshes.
            await this.Dispatcher.InvokeAsync(() =>
            {
                DialogBox.Show(Window.GetWindow(this), Properties.Resources.SendingRequestToServerFailed,
                    Properties.Resources.UnlockJobScripting,
                    DialogBox.DialogLevels.Error);
            });
        }
        finally
        {
            await this.Dispatcher.InvokeAsync(() =>
            {
                this.Cursor = null;
                this.CanChange = true;
                this.PropertyChanged.Notify(this, nameof(this.CanChange));
            });
        }
    }
}
