/*
 * Shows a value as text in the current UI culture (dates and numbers follow the chosen language).
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Data;

namespace CommonUiLibrary.Converters
{
    public class CurrentCultureToStringConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var current = Thread.CurrentThread.CurrentUICulture;
            return value is IFormattable formattable ? formattable.ToString(parameter as string, current) : value?.ToString();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
