/*
 * What the log view model asks of its view (through the list behaviours): highlight matches,
 * scroll, show or hide the details pane; and one record type of the type filter.
 */
using System;
using System.Text.RegularExpressions;
using Caliburn.Micro;
using FennoNo.CSharp.Library.DbDriver.Log;

namespace CommonUiLibrary.Log
{
    public interface IRequestHighlight
    {
        event EventHandler<Regex> RequestHighlight;
    }

    public interface IRequestScroll
    {
        event EventHandler<object> RequestScrollToItem;
        event EventHandler<int> RequestScrollToAbsoluteOffset;
        event EventHandler<int> RequestScrollToRelativeOffset;
    }

    public interface IDetailsVisibilityChanged
    {
        event EventHandler<bool> DetailsVisibilityChanged;
    }

    public class FilterRecordType : PropertyChangedBase
    {
        private static readonly LogItem.RecordTypes[] SeverityOrder =
        {
            LogItem.RecordTypes.Critical, LogItem.RecordTypes.Error, LogItem.RecordTypes.Warning, LogItem.RecordTypes.Notice,
            LogItem.RecordTypes.Info, LogItem.RecordTypes.Debug, LogItem.RecordTypes.Trace
        };

        private bool _isToggled = true;

        public FilterRecordType(LogItem.RecordTypes recordType)
        {
            RecordType = recordType;
        }

        public LogItem.RecordTypes RecordType { get; }

        /// <summary>The RECORD_TYPE value the log query filters on.</summary>
        public int Type => (int)RecordType;

        public string Name => RecordType.ToString();

        public int Order => Array.IndexOf(SeverityOrder, RecordType);

        public bool IsToggled
        {
            get => _isToggled;
            set
            {
                _isToggled = value;
                NotifyOfPropertyChange(() => IsToggled);
            }
        }
    }
}
