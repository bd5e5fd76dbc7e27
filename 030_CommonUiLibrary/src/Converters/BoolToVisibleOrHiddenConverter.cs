/*
 * Maps a bool to Visibility for WPF bindings: true gives Visible and false gives Hidden, so a
 * hidden element keeps its layout space. Converting back yields true only for Visible.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

namespace CommonUiLibrary.Converters
{
    public class BoolToVisibleOrHiddenConverter : IValueConverter
    {
        public BoolToVisibleOrHiddenConverter()
        {
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is bool b)
            {
                return b ? Visibility.Visible : Visibility.Hidden;
            }
            // Null or non-bool input also gives Hidden instead of throwing.
            return Visibility.Hidden;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is Visibility b ? (b == Visibility.Visible) : false;
        }
    }
}
