/*
 * Hosts the log viewer as the single always-active child page, and keeps its filter-panel state
 * and column widths across sessions through application settings. On activation it parses six
 * string settings and hands the viewer a width dictionary. On deactivation it writes every key
 * that dictionary then holds back into settings by name, then saves. Because of that write-back,
 * the keys built on activation must match setting names exactly.
 */
namespace FennoNo.EasyConfig.Views.Log
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Threading.Tasks;
    using Caliburn.Micro;
    using CommonUiLibrary;
    using CommonUiLibrary.Log;
    using Properties;

    [View(typeof(LogView))]
    [SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "WPF")]
    [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1300:Element should begin with upper-case letter", Justification = "WPF")]
    public class LogViewModel : Conductor<Screen>.Collection.AllActive
    {
        /// <summary>
        /// The viewer is added to Items and bound with ConductWith, so its activation and
        /// deactivation follow this page's.
        /// </summary>
        public LogViewModel(
            LogViewerViewModel servicesManagerViewModel)
        {
            this.LogViewerViewModel = servicesManagerViewModel;
            
            this.Items.AddRange(
                new Screen[]
                {
                    LogViewerViewModel
                });

            foreach (var item in this.Items)
            {
                item.ConductWith(this);
            }
        }

        public LogViewerViewModel LogViewerViewModel { get; }

        protected override async Task OnActivateAsync(System.Threading.CancellationToken ct)
        {
            // Boolean.Parse accepts "True" or "False" in any case, which matches what
            // bool.ToString writes back on deactivation; any other stored text throws
            // FormatException.
            this.LogViewerViewModel.LogFiltersOpen = Boolean.Parse(Settings.Default.LogFiltersOpen);
            var columnWidths = new Dictionary<string, Double>();
            // Invariant culture keeps the decimal point fixed, so a stored "120.5" reads as 120.5
            // even where the user's locale uses a comma.
            columnWidths.Add(
                "LogDateWidth",
                Double.Parse(Settings.Default.LogDateWidth, CultureInfo.InvariantCulture));
            columnWidths.Add(
                "LogSubSystemWidth",
                Double.Parse(Settings.Default.LogSubSystemWidth, CultureInfo.InvariantCulture));
            columnWidths.Add(
                "LogContextWidth",
                Double.Parse(Settings.Default.LogContextWidth, CultureInfo.InvariantCulture));
            columnWidths.Add(
                "LogTextWidth",
                Double.Parse(Settings.Default.LogTextWidth, CultureInfo.InvariantCulture));
            columnWidths.Add(
                "LogFileWidth",
                Double.Parse(Settings.Default.LogFileWidth, CultureInfo.InvariantCulture));
            columnWidths.Add(
                "LogLineWidth",
                Double.Parse(Settings.Default.LogLineWidth, CultureInfo.InvariantCulture));
            this.LogViewerViewModel.LogColumnsWidth = columnWidths;
        }

        protected override async Task OnDeactivateAsync(bool close, System.Threading.CancellationToken ct)
        {
            Settings.Default.LogFiltersOpen = this.LogViewerViewModel.LogFiltersOpen.ToString();
            // The SettingsBase indexer looks each setting up by the dictionary key, so a key with
            // no matching setting throws instead of adding one.
            foreach (var columnWidth in this.LogViewerViewModel.LogColumnsWidth)
            {
                (Settings.Default as System.Configuration.SettingsBase)[columnWidth.Key] = columnWidth.Value.ToString(CultureInfo.InvariantCulture);
            }
            Settings.Default.Save();
        }
    }
}
