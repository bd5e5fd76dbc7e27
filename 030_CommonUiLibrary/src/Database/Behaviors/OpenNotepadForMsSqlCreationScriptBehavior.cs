/*
 * Lets a button build an MS SQL database creation script from a database name and a list of user
 * names, write it to a temporary .txt file and open it through the shell. The click handler checks
 * its input on the UI thread and then runs the script load and file write on the thread pool. Any
 * failure is sent back through the UI dispatcher as an error dialog.
 */
using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Xaml.Behaviors;
using FennoNo.CSharp.Library.WPFUI.Alerts;
using FennoNo.EasyConfigLogic.Database.MSSQLStateInfo;
using CommonUiLibrary.Properties;

namespace CommonUiLibrary.Database.Behaviors
{
    public class OpenNotepadForMsSqlCreationScriptBehavior : Behavior<Button>
    {
        public static readonly DependencyProperty DatabaseNameProperty = DependencyProperty.Register(
            "DatabaseName", typeof(string), typeof(OpenNotepadForMsSqlCreationScriptBehavior), new PropertyMetadata(default(string)));

        public static string GetDatabaseName(DependencyObject obj)
        {
            return (string)obj.GetValue(DatabaseNameProperty);
        }

        public static void SetDatabaseName(DependencyObject obj, string value)
        {
            obj.SetValue(DatabaseNameProperty, value);
        }
        
        /// <summary>
        /// The default collection in the metadata is one instance, shared by every object that has
        /// no value of its own.
        /// </summary>
        public static readonly DependencyProperty UserNamesProperty = DependencyProperty.Register(
            "UserNames", typeof(ObservableCollection<string>), typeof(OpenNotepadForMsSqlCreationScriptBehavior), new PropertyMetadata(new ObservableCollection<string>()));

        public static ObservableCollection<string> GetUserNames(DependencyObject obj)
        {
            return (ObservableCollection<string>)obj.GetValue(UserNamesProperty);
        }

        public static void SetUserNames(DependencyObject obj, ObservableCollection<string> value)
        {
            obj.SetValue(UserNamesProperty, value);
        }

        protected override void OnAttached()
        {
            AssociatedObject.Click += HandleClick;
            base.OnAttached();
        }

        private void HandleClick(object sender, RoutedEventArgs e)
        {
            // Both values are read from the associated Button, not from the behavior itself.
            var userNames = GetUserNames(AssociatedObject);
            string databaseName = GetDatabaseName(AssociatedObject);
            // The log database name is the database name plus "Log", e.g. "Sales" gives
            // "SalesLog".
            string databaseLogName = databaseName + "Log";

            if (string.IsNullOrEmpty(databaseName) || !userNames.Any())
            {
                DialogBox.Show(Window.GetWindow(AssociatedObject), Resources.CredentialsPageSQLScriptRequiredDbNameAndUserName,
                    Resources.GenericErrorTitle, DialogBox.DialogLevels.Error, DialogBox.DialogButtons.Ok);

                return;
            }

            // The owner window and the dispatcher are captured here on the UI thread because the
            // background task cannot touch UI objects directly.
            var owner = Window.GetWindow(AssociatedObject);
            var dispatcher = Dispatcher;
            Task.Run(async () =>
                {
                    try
                    {
                        await SaveAndOpenAsync(await MSSQLCreateDBScriptLoader.LoadSQLCreationScriptAsync(databaseName,
                            databaseLogName, userNames));
                    }
                    catch (Exception ex)
                    {
                        dispatcher.Invoke(() => DialogBox.Show(owner, ex.Message,
                            Resources.GenericErrorTitle, DialogBox.DialogLevels.Error, DialogBox.DialogButtons.Ok));
                    }
                }
            );
        }

        private static async Task SaveAndOpenAsync(string script)
        {
            // GetTempFileName creates an empty .tmp file. That file is deleted and the name is
            // given a .txt extension so the shell opens it with the .txt handler. The new file is
            // left in the temp folder.
            string tempFile = Path.GetTempFileName();
            File.Delete(tempFile);
            tempFile = Path.ChangeExtension(tempFile, "txt");

            await File.WriteAllTextAsync(tempFile, script);

            // UseShellExecute must be true to open a document path rather than an executable.
            Process.Start(new ProcessStartInfo { FileName = tempFile, UseShellExecute = true });
        }
    }
}
