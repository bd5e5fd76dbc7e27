/*
 * Lets the user pick a date and a time range, then exports support data for that window into a zip
 * file chosen in a save dialog. Each activation resets the pickers to the last hour of today,
 * clipped at midnight. GenerateDataForSupport joins the single Date with the times of day from
 * TimeFrom and TimeTo and awaits FennoNoNewApi.GenerateDataForSupport. IsLoading is true for the
 * duration of that call. One error dialog is shown if the call throws or ends with a non-zero exit
 * code.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using CommonUiLibrary.Properties;
using CommonUiLibrary.Tools;
using Caliburn.Micro;
using log4net;
using FennoNo.EasyConfigLogic;
using FennoNo.EasyConfigLogic.EasyConfigAPI;
using Sellerex;
using Xceed.Wpf.Toolkit;

namespace CommonUiLibrary.Settings.Views.DataForSupport;

[View(typeof(DataForSupportView))]
public class DataForSupportViewModel : Screen
{
    private readonly IDialogService _dialogService;
    private readonly ILog _log;
    private bool _isLoading;
    private DateTime _timeFrom;
    private DateTime _timeTo;
    private DateTimeFormat _pickerDateTimeFormat;
    private DateTime _date;

    public DataForSupportViewModel(IDialogService dialogService)
    {
        _dialogService = dialogService;
        _log = LogManager.GetLogger(typeof(DataForSupportViewModel));
        // Starts as FullDateTime; OnActivateAsync switches it to Custom.
        _pickerDateTimeFormat = DateTimeFormat.FullDateTime;
    }
    public bool IsLoading
    {
        get => _isLoading;
        set
        {
            if (value == _isLoading)
            {
                return;
            }

            _isLoading = value;
            NotifyOfPropertyChange(() => IsLoading);
        }
    }

    public DateTime Date
    {
        get => _date;
        set
        {
            if (value.Equals(_date))
            {
                return;
            }

            _date = value;
            NotifyOfPropertyChange(() => Date);
        }
    }

    public DateTime TimeFrom
    {
        get => _timeFrom;
        set
        {
            if (value.Equals(_timeFrom))
            {
                return;
            }

            _timeFrom = value;
            NotifyOfPropertyChange(() => TimeFrom);
        }
    }

    public DateTime TimeTo
    {
        get => _timeTo;
        set
        {
            if (value.Equals(_timeTo))
            {
                return;
            }

            _timeTo = value;
            NotifyOfPropertyChange(() => TimeTo);
        }
    }

    public DateTimeFormat PickerDateTimeFormat
    {
        get => _pickerDateTimeFormat;
        set
        {
            if (value == _pickerDateTimeFormat)
            {
                return;
            }

            _pickerDateTimeFormat = value;
            NotifyOfPropertyChange(() => PickerDateTimeFormat);
        }
    }

    /// <summary>
    /// Short date and time patterns from the current UI culture, with an empty string as the
    /// fallback.
    /// </summary>
    public String DatePickerFormatString => System.Threading.Thread.CurrentThread.CurrentUICulture.DateTimeFormat.ShortDatePattern ?? "";
    public String TimePickerFormatString => System.Threading.Thread.CurrentThread.CurrentUICulture.DateTimeFormat.ShortTimePattern ?? "";

    protected override async Task OnActivateAsync(CancellationToken cancellationToken)
    {
        var now = DateTime.Now;
        Date = now;
        // At 14:20 this gives 13:20, but at 00:30 an hour earlier falls on the previous day, so
        // the start is clipped to 00:00.
        TimeFrom = now.AddHours(-1) < now.Date ? now.Date : now.AddHours(-1);
        TimeTo = now;
        PickerDateTimeFormat = DateTimeFormat.Custom;
    }

    /// <summary>
    /// async void, so it can be bound as a UI action.
    /// </summary>
    public async void GenerateDataForSupport()
    {
        // Only the time of day is taken from TimeFrom and TimeTo; the day comes from Date, so
        // 13:20 and 14:20 both fall on that day.
        var fromTimestamp = Date.Date.Add(TimeFrom.TimeOfDay);
        var toTimestamp = Date.Date.Add(TimeTo.TimeOfDay);

        // The suggested name is stamped with the end of the range, formatted yyyy-MM-dd_HH-mm-ss.
        String suggestedFileName = $"{Constants.OemAppShortNameInfo}-helpdesk_{toTimestamp:yyyy-MM-dd_HH-mm-ss}.zip";
        var filePath = _dialogService.SaveFile(suggestedFileName);

        // Null means the save dialog was cancelled, and nothing is generated.
        if (filePath != null)
        {
            // Stays null if the call throws, and the check below treats that as a failure.
            ProcessResult processResult = null;
            IsLoading = true;
            try
            {
                processResult = await FennoNoNewApi.GenerateDataForSupport(fromTimestamp, toTimestamp, filePath);
                if (processResult.ExitCode != 0)
                {
                    _log.Error($"Generate data for support process exited with result code {processResult.ExitCode}.");
                }
            }
            catch (Exception ex)
            {
                _log.Error("An error occurred while generating data for support.", ex);
            }
            finally
            {
                IsLoading = false;
            }

            // Shown after IsLoading is cleared; it covers both an exception and a non-zero exit
            // code.
            if (processResult == null || processResult.ExitCode != 0)
            {
                _dialogService.ShowError(Resources.GeneratingDataForSupportError + Environment.NewLine + Resources.DetailsInTheLogFile, Resources.GeneratingDataForSupport);
            }
        }
    }
}
