/*
 * Gives the resource translation manager instances of the generated Resources class and switches
 * the application's language.
 */
using System.Globalization;
using CommonUiLibrary.Languages;

namespace FennoNo.EasyConfig.Properties
{
    public class CultureResources : ResourcesTranslationManager<Resources>
    {
        public CultureResources() : base(nameof(Resources))
        {
        }

        public override Resources GetResourceInstance()
        {
            return new Resources();
        }

        public static void ChangeCulture(CultureInfo culture)
        {
            // An unsupported culture is only logged. Otherwise, resource lookups, the provider,
            // the thread culture and then the shared UI library's resources all switch to it.
            if (SupportedCultures.Contains(culture))
            {
                Resources.Culture = culture;
                ResourceProvider?.Refresh();
                ChangeCultureThread(culture);
                _log.Debug($"changed culture to {culture}");
                CommonUiLibrary.Properties.CultureResources.ChangeCulture(culture);
            }
            else
            {
                _log.Debug($"cannot change culture to {culture}, because it is not supported");
            }
        }
    }
}
