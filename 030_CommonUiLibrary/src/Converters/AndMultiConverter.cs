using System;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using System.Windows.Markup;
 
namespace CommonUiLibrary.Converters
{
    public class AndMultiConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            if (values == null || values.Length == 0)
            {
                return false;
            }

            return values.All(a => a is bool b && b);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }


    /// <summary>
    /// Markup extension allowing markup namespace instantiation of the AndMultiConverter.  This allows a value converter to be created nested inside
    /// the markup using it, without providing a key and doing a resource lookup.  Accomplished by overriding ProvideValue to return a new instance
    /// of the class from which this extension was subclassed.
    /// </summary>
    public class AndMultiExtension : MarkupExtension
    {
        public override object ProvideValue(IServiceProvider serviceProvider)
        {
            return new AndMultiConverter();
        }
    }
}
