/*
 * Implements the dialog service for console use: confirmations and messages are written to
 * standard output instead of being shown in windows.
 */
using CommonUiLibrary.Tools;
using System;

namespace FennoNo.EasyConfig.Services
{
    public class CmdDialogService : IDialogService
    {
        public CmdDialogService()
        {
        }

        /// <summary>
        /// Prints the question and always answers yes, so every confirmation proceeds without
        /// input; the caption and dispatcher flag are ignored.
        /// </summary>
        public bool Confirm(string text, string caption, bool tryUseDispatcher = false)
        {
            Console.WriteLine("Confirmation: " + text);
            Console.WriteLine("Answer: Yes");
            return true;
        }

        public System.Threading.Tasks.Task<string> GetPasswordAsync(string caption, string text, string status = null, string confirmationText = null)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Only the text is printed; the caption and both flags are ignored, and warnings follow
        /// the same pattern.
        /// </summary>
        public void ShowError(string text, string caption, bool tryUseDispatcher = false, bool showLogHyperlink = false)
        {
            Console.WriteLine("Error: " + text);
        }

        public void ShowWarning(string text, string caption, bool tryUseDispatcher = false, bool showLogHyperlink = false)
        {
            Console.WriteLine("Warning: " + text);
        }

        public void OpenLogFile()
        {
            throw new NotImplementedException();
        }

        public void OpenFolder(string folderPath, string caption)
        {
            throw new NotImplementedException();
        }

        public string SelectFile(string selectedPath = "")
        {
            throw new NotImplementedException();
        }

        public string SaveFile(string fileName, string selectedPath = "")
        {
            throw new NotImplementedException();
        }

        public string SelectFolder(string selectedPath = null)
        {
            throw new NotImplementedException();
        }
    }
}
