/*
 * Puts the application's modal interactions behind IDialogService: yes/no confirmations, error and
 * warning boxes, a password prompt, opening the log file or a folder, and ZIP file and folder
 * pickers. Message boxes are parented to Application.Current.MainWindow. When tryUseDispatcher is
 * true, the box is shown through a synchronous Dispatcher.Invoke, so a background caller blocks
 * until the user answers. The password prompt takes a fresh view model from the injected factory
 * and shows it through the Caliburn.Micro window manager. The pickers return the chosen path, or
 * null when the user cancels.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using System.Windows;
using Caliburn.Micro;
using CommonUiLibrary.Database.Views.PasswordWithConfirmation;
using log4net;
using Microsoft.Win32;
using FennoNo.CSharp.Library.WPFUI.Alerts;
using FennoNo.EasyConfigLogic;
using Application = System.Windows.Application;
using MessageBox = System.Windows.MessageBox;
using DialogResult = System.Windows.Forms.DialogResult;
using DialogBox = FennoNo.CSharp.Library.WPFUI.Alerts.DialogBox;

namespace CommonUiLibrary.Tools;

/// <summary>
/// Default argument values declared here are the ones applied when callers hold the service through
/// this interface type.
/// </summary>
public interface IDialogService
{
    bool Confirm(string text, string caption, bool tryUseDispatcher = false);
    void ShowError(string text, string caption, bool tryUseDispatcher = false, bool showLogHyperlink = false);
    void ShowWarning(string text, string caption, bool tryUseDispatcher = false, bool showLogHyperlink = false);
    void OpenLogFile();
    void OpenFolder(string folderPath, string caption);
    Task<string> GetPasswordAsync(string caption, string text, string status = null, string confirmationText = null);
    string SelectFile(string selectedPath = "");
    string SaveFile(string fileName, string selectedPath = "");
    string SelectFolder(string selectedPath = null);
}

public class DialogService : IDialogService
{
    private readonly IWindowManager _windowManager;
    /// <summary>
    /// Invoked once per GetPasswordAsync call, so each prompt gets its own view model instance.
    /// </summary>
    private readonly Func<PasswordWithConfirmationViewModel> _passwordWithConfirmationViewModelFactory;

    public DialogService(IWindowManager windowManager, Func<PasswordWithConfirmationViewModel> passwordWithConfirmationViewModelFactory)
    {
        _windowManager = windowManager;
        _passwordWithConfirmationViewModelFactory = passwordWithConfirmationViewModelFactory;
    }

    public bool Confirm(string text, string caption, bool tryUseDispatcher = false)
    {
        if (tryUseDispatcher)
        {
            // Assigned inside the lambda; Invoke does not return until the dialog closes, so the
            // value is final when it is returned.
            var confirmed = false;

            Application.Current.Dispatcher.Invoke(() =>
            {
                var result = DialogBox.Show(Application.Current.MainWindow,
                    text,
                    caption,
                    DialogBox.DialogLevels.Info,
                    DialogBox.DialogButtons.YesNo);

                confirmed = result == DialogBox.Buttons.Yes;
            });

            return confirmed;
        }

        // Without the dispatcher, the caller must already be on the UI thread.
        return DialogBox.Show(Application.Current.MainWindow,
                       text,
                       caption,
                       DialogBox.DialogLevels.Info,
                       DialogBox.DialogButtons.YesNo) == DialogBox.Buttons.Yes;
    }
    
    public async Task<string> GetPasswordAsync(string caption, string text, string status = null, string confirmationText = null)
    {
        var viewModel = _passwordWithConfirmationViewModelFactory();
        
        viewModel.Initialize(caption, text, status, confirmationText);
        
        // ShowDialogAsync yields a nullable bool, and it is null when the dialog closes without a
        // result.
        var result = await _windowManager.ShowDialogAsync(viewModel);

        // ?? binds tighter than ?:, so this reads (result ?? false) ? Password : null; both a
        // false and a null result give null, and only a true result returns the entered password.
        return result ?? default ? viewModel.Password : null;
    }

    public void ShowError(string text, string caption, bool tryUseDispatcher = false, bool showLogHyperlink = false)
    {
        // The log hyperlink is built only on request; otherwise null is passed and the box shows
        // no link.
        var hyperlink = showLogHyperlink ? DialogTools.CreateLogHyperlink() : null;

        if (tryUseDispatcher)
        {
            Application.Current.Dispatcher.Invoke(() =>
            {
                DialogBox.Show(Application.Current.MainWindow,
                               text,
                               caption,
                               DialogBox.DialogLevels.Error,
                               DialogBox.DialogButtons.OK,
                               null,
                               null,
                               hyperlink);
            });

            // Returning here keeps the non-dispatcher call below from showing a second box.
            return;
        }

        DialogBox.Show(Application.Current.MainWindow,
                       text,
                       caption,
                       DialogBox.DialogLevels.Error,
                       DialogBox.DialogButtons.OK,
                       null,
                       null,
                       hyperlink);
    }

    public void ShowWarning(string text, string caption, bool tryUseDispatcher = false, bool showLogHyperlink = false)
    {
        // Same flow as ShowError, differing only in the Warning dialog level.
        var hyperlink = showLogHyperlink ? DialogTools.CreateLogHyperlink() : null;

        if (tryUseDispatcher)
        {
            Application.Current.Dispatcher.Invoke(() =>
            {
                DialogBox.Show(Application.Current.MainWindow,
                    text,
                    caption,
                    DialogBox.DialogLevels.Warning,
                    DialogBox.DialogButtons.OK,
                    null,null,
                    hyperlink);
            });

            return;
        }

        DialogBox.Show(Application.Current.MainWindow,
            text,
            caption,
            DialogBox.DialogLevels.Warning,
            DialogBox.DialogButtons.OK,
            null,null,
            hyperlink);
    }

    public void OpenLogFile()
    {
        // Launches Notepad on the fixed log file name inside the configured log folder; the file
        // is not checked for existence first.
        System.Diagnostics.Process.Start("notepad.exe", Path.Combine(FennoNo.EasyConfigLogic.Constants.LogFolderPath, "easyconfig.log"));
    }
    
    public void OpenFolder(string folderPath, string caption)
    {
        // A relative folderPath is resolved against the current working directory; a null or empty
        // path makes GetFullPath throw before any dialog appears.
        if (!Directory.Exists(Path.GetFullPath(folderPath)))
        {
            // Shown without the dispatcher, so this path must run on the UI thread.
            ShowError(string.Format(CommonUiLibrary.Properties.Resources.PathDoesntExist, folderPath), caption);
            return;
        }
        
        // UseShellExecute hands the folder path to the shell, which opens it in a window instead
        // of trying to run it as a program.
        System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo
        {
            FileName = Path.GetFullPath(folderPath),
            UseShellExecute = true
        });
    }
    
    public string SelectFile(string selectedPath = "")
    {
        // Only .zip files are offered; the filter label joins "ZIP" with a localized word from the
        // resources.
        var openFileDialog = new OpenFileDialog
        {
            Filter = @"ZIP " + CommonUiLibrary.Properties.Resources.File + @" (*.zip)|*.zip",
            InitialDirectory = selectedPath
        };

        // ShowDialog returns a nullable bool; comparing with true treats both false and null as a
        // cancel.
        if (openFileDialog.ShowDialog(Application.Current.MainWindow) == true)
        {
            return openFileDialog.FileName;
        }

        return null;
    }
    
    public string SaveFile(string fileName, string selectedPath = "")
    {
        // fileName pre-fills the name box, and the returned path may differ if the user edits it.
        var saveFileDialog = new SaveFileDialog
        {
            Filter = @"ZIP " + CommonUiLibrary.Properties.Resources.File + @" (*.zip)|*.zip",
            InitialDirectory = selectedPath,
            FileName = fileName
        };

        if (saveFileDialog.ShowDialog(Application.Current.MainWindow) == true)
        {
            return saveFileDialog.FileName;
        }

        return null;
    }
    
    public string SelectFolder(string selectedPath = null)
    {
        // A Windows Forms dialog disposed by the using declaration; unlike the other pickers it is
        // shown without an owner window.
        using var folderBrowser = new System.Windows.Forms.FolderBrowserDialog();
        
        // Without a path the dialog keeps its own default starting folder.
        if(selectedPath != null)
            folderBrowser.SelectedPath = selectedPath;

        if (folderBrowser.ShowDialog() == DialogResult.OK)
        {
            return folderBrowser.SelectedPath;
        }

        return null;
    }
}
