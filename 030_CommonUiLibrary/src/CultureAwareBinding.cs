/*
 * A Binding that gets the single static CurrentCultureToStringConverter instance in both
 * constructors, so markup with or without a path receives it; a Converter set in markup replaces
 * it.
 */
using CommonUiLibrary.Converters;
using System.Windows.Data;

namespace CommonUiLibrary
{
    public class CultureAwareBinding : Binding
    {
        private static IValueConverter converter = new CurrentCultureToStringConverter();

        void Init()
        {
            this.Converter = converter;
        }

        public CultureAwareBinding() : base()
        {
            Init();
        }

        public CultureAwareBinding(string path) : base(path)
        {
            Init();
        }
    }
}
