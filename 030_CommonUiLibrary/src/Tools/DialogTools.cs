/*
 * Shows modal dialogs that carry a clickable link in their body and builds the links they embed.
 * Both show methods run the dialog through the application dispatcher, so they can be called from
 * background threads. The caller is blocked until the user closes the dialog. One link opens the
 * log file in Notepad. The other passes a caller-given URL to the shell.
 */
using FennoNo.CSharp.Library.WPFUI.Alerts;
using System;
using System.Diagnostics;
using System.IO;
using System.Windows;
using System.Windows.Documents;
using CommonUiLibrary.Properties;
using FennoNo.EasyConfigLogic;

namespace CommonUiLibrary.Tools
{
    public class DialogTools
    {
        public static void ShowMessageWithLogLink(string text, string caption, bool isError = false)
        {
            // Invoke runs synchronously on the UI thread. The dialog is owned by the main window,
            // and isError only switches the icon level between Error and Information.
            Application.Current.Dispatcher.Invoke(() => DialogBox.Show(Application.Current.MainWindow, text, caption, isError ? DialogBox.DialogLevels.Error : DialogBox.DialogLevels.Information, DialogBox.DialogButtons.Ok, inlineElement: CreateLogHyperlink()));
        }

        public static bool ShowConfimMessageWithLink(string text, string caption, string hyperlinkText, string url)
        {
            // The result is true only when the user picks Yes; closing the dialog any other way
            // yields false.
            return Application.Current.Dispatcher.Invoke(() => DialogBox.Show(Application.Current.MainWindow, text, caption, DialogBox.DialogLevels.Question, DialogBox.DialogButtons.YesNo, inlineElement: CreateUrlHyperlink(hyperlinkText, url)) == DialogBox.Buttons.Yes);
        }

        /// <summary>
        /// The link text and the target are independent: the text is only shown, and the url is
        /// only used when the link is clicked.
        /// </summary>
        public static Hyperlink CreateUrlHyperlink(string hyperlinkText, string url)
        {
            Hyperlink hyperlink = new Hyperlink { IsEnabled = true };
            hyperlink.Inlines.Add(new Run { Text = hyperlinkText });

            // A WPF Hyperlink raises RequestNavigate only when NavigateUri is set, so this
            // placeholder makes clicks reach the handler below without navigating anywhere itself.
            hyperlink.NavigateUri = new Uri("about:blank");
            hyperlink.RequestNavigate += (sender, args) =>
            {
                // UseShellExecute lets the shell pick the default handler for the url, such as a
                // browser for an http address.
                var ps = new ProcessStartInfo(url)
                {
                    UseShellExecute = true
                };
                Process.Start(ps);
            };
            return hyperlink;
        }

        public static Hyperlink CreateLogHyperlink()
        {
            Hyperlink hyperlink = new Hyperlink { IsEnabled = true };
            hyperlink.Inlines.Add(new Run { Text = Resources.Log });

            hyperlink.NavigateUri = new Uri("about:blank");
            // The log path is built from the configured log folder plus a fixed file name on each
            // click, so a changed folder takes effect without rebuilding the link.
            hyperlink.RequestNavigate += (sender, args) => Process.Start("notepad.exe", Path.Combine(Constants.LogFolderPath, "easyconfig.log"));
            return hyperlink;
        }
    }
}
