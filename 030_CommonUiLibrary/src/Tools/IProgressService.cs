/*
 * The busy state the shell shows while a long operation runs: header, messages, progress and
 * whether errors occurred.
 */
using System;
using System.Collections.Generic;

namespace CommonUiLibrary.Tools
{
    public interface IProgressService
    {
        IReadOnlyList<string> BusyMessages { get; }

        bool HasErrors { get; set; }

        bool IsBusy { get; set; }

        string BusyMessage { get; set; }

        string BusyHeader { get; set; }

        double? ProgressValue { get; set; }

        event EventHandler<bool> IsBusyChanged;

        event EventHandler<string> BusyMessageChanged;

        event EventHandler<string> BusyHeaderChanged;

        event EventHandler<double?> ProgressValueChanged;
    }
}
