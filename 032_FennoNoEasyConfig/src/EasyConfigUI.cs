/*
 * Starts the window mode as a single instance; when the controller refuses to start, another
 * process's window is brought forward instead. Otherwise StartApp fills in missing arguments from
 * a stored command and sets the UI culture. It then prepares the Caliburn bootstrapper with a new
 * App, shows the splash screen modally and runs the WPF application, whose result becomes
 * ExitCode.
 */
using System;
using System.IO;
using System.Linq;
using Microsoft.Extensions.Logging;
using FennoNo.EasyConfig.Common;
using FennoNo.EasyConfig.Properties;
using FennoNo.EasyConfigLogic.Log;
using System.Windows;
using Caliburn.Micro;
using CommonUiLibrary.SplashScreen;
using FennoNo.EasyConfigLogic;
using System.Runtime.InteropServices;
using System.Configuration;
using System.Diagnostics;
using CommonUiLibrary.Languages;
using CommonUiLibrary;
using System.Globalization;

namespace FennoNo.EasyConfig
{
    public class EasyConfigUI
    {
        private readonly ILogger _log;
        private readonly CaliburnBootstrapper _calibrumBoostrapper;
        private readonly IEventAggregator _eventAggregator;

        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("User32.dll")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);

        [DllImport("User32.dll")]
        private static extern bool IsIconic(IntPtr hWnd);

        public int ExitCode { get; private set; }

        public EasyConfigUI(
            ILogger<EasyConfigUI> logger,
            CaliburnBootstrapper calibrumBoostrapper,
            IEventAggregator eventAggregator)
        {
            _log = logger;
            _calibrumBoostrapper = calibrumBoostrapper;
            _eventAggregator = eventAggregator;
        }

        public int Run(string[] args)
        {
            // Constants.IsMaster chooses between two identifiers, so each setting has its own
            // instance slot.
            OneInstanceAppController oneInstanceAppController = new OneInstanceAppController(FennoNo.EasyConfigLogic.Constants.IsMaster ? "{2DB391A6-A11C-4C97-B417-3E792F0CC046}" : "{2DB391A6-A11C-4C97-B417-3E792F0CC045}");

            if (!oneInstanceAppController.StartApp(() => { this.ExitCode = StartApp(args); }))
            {
                // if it's already running, then focus on the main window.
                Process current = Process.GetCurrentProcess();
                // Only the first other process with the same name is restored (when minimized) and
                // focused. ExitCode is then returned as it stands, which is 0 unless the callback
                // set it.
                foreach (Process process in Process.GetProcessesByName(current.ProcessName))
                {
                    if (process.Id != current.Id)
                    {
                        if (IsIconic(process.MainWindowHandle))
                        {
                            ShowWindowAsync(process.MainWindowHandle, 9);
                        }
                        SetForegroundWindow(process.MainWindowHandle);
                        break;
                    }
                }
            }

            return this.ExitCode;
        }

        private int StartApp(string[] args)
        {
            if (args.Length == 0)
            {
                string runEasyConfigCommand = (string)FennoNo.EasyConfigLogic.Constants.RunEasyConfig?.GetValue("EasyConfig");

                if (!string.IsNullOrEmpty(runEasyConfigCommand))
                {
                    // The stored command must contain EasyConfig.exe; IndexOf returning -1 would
                    // make Substring throw. Everything from that point on is split on spaces and
                    // the program name is dropped. For example, a value ending in EasyConfig.exe
                    // -a b gives the args -a and b.
                    args = runEasyConfigCommand.Substring(runEasyConfigCommand.IndexOf("EasyConfig.exe"))
                        .Trim().Split(' ').ToArray();

                    args = args.Skip(1).ToArray();
                }
            }

            LanguageConfiguration();

            App app = new App();
            // Initialize must come before SetApplication, because with base(false) the
            // bootstrapper only knows App once SetApplication has run.
            _calibrumBoostrapper.Initialize();
            _calibrumBoostrapper.SetApplication(app);

            var screen = new CommonUiLibrary.SplashScreen.SplashScreen(args, _eventAggregator);
            screen.Topmost = true;
            // ShowDialog blocks until the splash screen closes, and only then does app.Run start
            // the application.
            screen.ShowDialog();

            return app.Run();
        }

        private void LanguageConfiguration()
        {
            try
            {
                // The configuration is opened only to detect a corrupted per-user file. On a
                // ConfigurationException the error is logged and the named file is deleted.
                var config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.PerUserRoamingAndLocal);
            }
            catch (ConfigurationException ex)
            {
                _log.LogError(LoggerEvents.Configuration, ex, "{file} corrupted, recreating.", "App.config");
                File.Delete(ex.Filename);
            }

            var selectedCulture = CultureInfo.InstalledUICulture;

            if (!string.IsNullOrEmpty(FennoNo.EasyConfig.Properties.Settings.Default.DefaultCulture))
            {
                selectedCulture = new CultureInfo(FennoNo.EasyConfig.Properties.Settings.Default.DefaultCulture);
            }

            ResourcesTranslationManager<FennoNo.EasyConfig.Properties.Resources>.Initialize("Resources");

            // Falls back to en-US when the chosen culture is not among the resource cultures.
            // Example: with DefaultCulture empty and an installed UI culture missing from
            // SupportedCultures, en-US is used.
            if (!ResourcesTranslationManager<FennoNo.EasyConfig.Properties.Resources>.SupportedCultures.Any(x => x.Name == selectedCulture.Name))
            {
                selectedCulture = CultureInfo.GetCultureInfo("en-US");
            }

            // also resources
            CultureResources.ChangeCulture(selectedCulture);
        }
    }
}
