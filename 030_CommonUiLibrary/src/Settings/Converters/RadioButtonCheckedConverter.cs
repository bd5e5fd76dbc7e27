/*
 * Binds radio buttons to one shared value. Convert checks a button when the bound value equals its
 * ConverterParameter, or when both are null.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace CommonUiLibrary.Settings.Converters
{
    public class RadioButtonCheckedConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == null)
            {
                return parameter == null;
            }

            return value.Equals(parameter);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Unchecking returns Binding.DoNothing, so only the button being checked writes its
            // parameter back to the source.
            if (value == null || !value.Equals(true))
            {
                return Binding.DoNothing;
            }

            return parameter;
        }
    }
}
