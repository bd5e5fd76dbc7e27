/*
 * Keeps the shared busy state for long-running work: a flag, a header, a current message, an
 * optional progress value and a timestamped log of messages. Each setter ignores a value equal to
 * the current one. Otherwise it stores the value first and then raises its change event
 * synchronously on the setting thread. Turning busy on starts a fresh session by clearing the
 * message log and the error flag.
 */
using System;
using System.Collections.Generic;

namespace CommonUiLibrary.Tools
{
    public class ProgressService : IProgressService
    {
        /// <summary>
        /// Grows by one entry for every distinct message set, and is emptied only when IsBusy
        /// switches to true.
        /// </summary>
        private readonly List<string> _busyMessages;
        private bool _isBusy;
        private string _busyMessage;
        private string _busyHeader;
        private double? _progressValue;

        public ProgressService()
        {
            _busyMessages = new List<string>();
        }

        public IReadOnlyList<string> BusyMessages => _busyMessages;

        /// <summary>
        /// Not tied to any event; it is reset only when a new busy session starts.
        /// </summary>
        public bool HasErrors { get; set; }

        public bool IsBusy
        {
            get => _isBusy;
            set
            {
                if (value == _isBusy)
                    return;

                _isBusy = value;

                // The log and the error flag are kept when busy turns off, so they stay readable
                // after the work ends.
                if (_isBusy)
                {
                    _busyMessages.Clear();
                    HasErrors = false;
                }

                RaiseIsBusyChanged(_isBusy);
            }
        }

        public string BusyMessage
        {
            get => _busyMessage;
            set
            {
                // Setting the same message twice in a row adds only one log entry.
                if (value == _busyMessage)
                    return;

                _busyMessage = value;

                DateTime date = DateTime.Now;
                // Entries use the current culture's short date and long time, for example
                // "dd.mm.yyyy hh:mm:ss - Copying files".
                _busyMessages.Add($"{date.ToShortDateString()} {date.ToLongTimeString()} - {_busyMessage}");

                RaiseBusyMessageChanged(_busyMessage);
            }
        }

        public string BusyHeader
        {
            get => _busyHeader;
            set
            {
                if (value == _busyHeader)
                    return;

                _busyHeader = value;
                RaiseBusyHeaderChanged(_busyHeader);
            }
        }

        public double? ProgressValue
        {
            get => _progressValue;
            set
            {
                // Nullable equality treats null equal to null, so repeatedly clearing the progress
                // value raises no events.
                if (value == _progressValue)
                    return;

                _progressValue = value;
                RaiseProgressValueChanged(_progressValue);
            }
        }

        public event EventHandler<bool> IsBusyChanged;

        public event EventHandler<string> BusyMessageChanged;

        public event EventHandler<string> BusyHeaderChanged;

        public event EventHandler<double?> ProgressValueChanged;

        private void RaiseIsBusyChanged(bool isBusy) => IsBusyChanged?.Invoke(this, isBusy);

        private void RaiseBusyMessageChanged(string busyMessage) => BusyMessageChanged?.Invoke(this, busyMessage);

        private void RaiseBusyHeaderChanged(string busyHeader) => BusyHeaderChanged?.Invoke(this, busyHeader);

        private void RaiseProgressValueChanged(double? progressValue) => ProgressValueChanged?.Invoke(this, progressValue);
    }
}
