/*
 * Runs the external backup tool on a background task once the window loads. Positional arguments
 * supply the tool path, user, password, source and target. While the tool runs, a two-second timer
 * updates Status with the target file's size. The event log records success and failure; a failure
 * also deletes the target and shows an error dialog. In every case the timer stops and the process
 * exits.
 */
using System;
using System.Windows;
using Sellerex;
using FennoNo.BaseControllers.FileSystem;
using System.IO;
using System.ComponentModel;
using FennoNo.CSharp.Library.WPFUI;
using System.Diagnostics;
using System.Threading.Tasks;
using System.Timers;

namespace GbakProcProgress
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window, INotifyPropertyChanged
    {
       
        #region AutoProperties
        string _status { get; set; }
        /// <summary>
        /// Setting Status raises PropertyChanged through BindingHelper; the timer also sets it from
        /// a thread-pool thread.
        /// </summary>
        public string Status
        {
            get { return _status; }
            set
            {
                _status = value;
                BindingHelper.Notify(PropertyChanged, this, "Status");
            }
        }

        public string[] Arguments { get; set; }

        private EventLog appLog;

        private System.Timers.Timer fileSizeTimer = new System.Timers.Timer();

        #endregion

        #region Constructor

        public MainWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Needs at least six arguments, or the indexing here throws; Status shows Arguments[5]
        /// until the timer reports a size.
        /// </summary>
        public MainWindow(string[] args)
        {
            InitializeComponent();
            Arguments = args;
            Status = Arguments[5];
            Loaded += MainWindow_Loaded;
            appLog = new EventLog();
            appLog.Source = "Gbak notification progress app";
             // Set a two second interval.
            
            fileSizeTimer.Elapsed += new ElapsedEventHandler(OnTimedEvent);
            // The timer is only set up here; the backup task starts it, and it repeats until
            // stopped.
            fileSizeTimer.Interval = 2000;
        }
        #endregion

        #region Method
        private void OnTimedEvent(object source, ElapsedEventArgs e)
        {
            if (File.Exists(Arguments[4]))
            {
                FileInfo info = new FileInfo(Arguments[4]);
                // Example: Arguments[5] "Backup" and target C:\bk\sales.fbk give "Backup sales: "
                // followed by FormatBytes of the length.
                Status = Arguments[5] + " " + Path.GetFileNameWithoutExtension(Arguments[4]) + ": " + FileTools.FormatBytes(info.Length);
            }
        }
        #endregion


        #region Events
        void MainWindow_Loaded(object sender, RoutedEventArgs e)
        {
            Task.Run(() =>
            {
                int exitCode = 0;
                try
                {
                    
                    appLog.WriteEntry("Starting backup process: " + Arguments[3], EventLogEntryType.Information);
                    fileSizeTimer.Start();
                   
                    // The source and target are quoted so paths with spaces stay single arguments.
                    var param = "-v -t -user " + Arguments[1] + " -pass " + Arguments[2] + " \""
                                + Arguments[3] + "\" \"" + Arguments[4] + "\"";
                    ProcessResult taskRes = ProcessRunner.Run(Arguments[0], param);
                    if (taskRes.ExitCode != 0)
                    {
                        // A nonzero exit code becomes an exception that carries the tool's error
                        // and standard output into the catch block.
                        throw new Exception(taskRes.Error + taskRes.Output);
                    }
                    appLog.WriteEntry("backup process: " + Arguments[3] + " finish succesfully!", EventLogEntryType.Information);
                }
                catch (Exception ex)
                {
                    exitCode = 1;
                    // Removes the partial target so a failed run leaves no backup file.
                    if (File.Exists(Arguments[4]))
                    {
                        File.Delete(Arguments[4]);
                    }
                    appLog.WriteEntry("Error during backup process: " + ex.Message + " " + ex.StackTrace, EventLogEntryType.Error);
                    // The background task runs off the UI thread, so the dialog is dispatched to
                    // it.
                    Dispatcher.Invoke(() =>
                        FennoNo.CSharp.Library.WPFUI.Alerts.DialogBox.Show(
                            Window.GetWindow(this),
                            "Details on windows event log/application",
                            FennoNo.CSharp.Library.WPFUI.Alerts.DialogBox.DialogLevels.Error,
                            FennoNo.CSharp.Library.WPFUI.Alerts.DialogBox.DialogButtons.Ok,
                            null,
                            null)
                        );

                }
                finally
                {
                    fileSizeTimer.Stop();
                    // The process ends here after both success and failure.
                    Environment.Exit(exitCode);
                }
            
        });
        }
        #endregion

        #region INPC

        public event PropertyChangedEventHandler PropertyChanged;
        #endregion



    }
}
