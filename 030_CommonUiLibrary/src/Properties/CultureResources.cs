/*
 * Ties the library's Resources class to a translation manager named "LibraryResources" and
 * switches its culture, then refreshes the current language and any resource provider.
 */
namespace CommonUiLibrary.Properties
{
    using CommonUiLibrary.Languages;
    using System.Globalization;

    public class CultureResources : ResourcesTranslationManager<Resources>
    {
        public CultureResources() :
            base("LibraryResources") { }

        public override Resources GetResourceInstance()
        {
            return new Resources();
        }

        public static void ChangeCulture(
            CultureInfo culture)
        {
            // The culture is set before both refreshes so that they pick up the new culture's
            // strings.
            Resources.Culture = culture;
            CurrentLanguage.Instance.Refresh();
            if (ResourceProvider != null)
            {
                (ResourceProvider).Refresh();
            }
        }
    }
}
