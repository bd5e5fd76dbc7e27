/*
 * Keeps the application's configuration (app.config) in force under Mono: the first use of System.Web's HttpUtility
 * (FeliCaAccessService decodes its form data with it) makes Mono's System.Web replace the ConfigurationManager's
 * configuration system in a non-default AppDomain (mono-service, test runners), after which appSettings and the WCF
 * client endpoints read as empty. Initialize lets that happen once at start and puts the application's configuration
 * back; later uses no longer swap it. On .NET Framework there is no such field and nothing is done.
 */
namespace Teldatra.Server.Services.UserAccess
{
    using System.Configuration;
    using System.Reflection;
    using System.Web;

    internal static class MonoWebConfiguration
    {
        public static void Initialize()
        {
            object settings = ConfigurationManager.AppSettings;
            FieldInfo configSystem = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
            object application = configSystem == null ? null : configSystem.GetValue(null);
            if (application == null)
            {
                return;
            }
            HttpUtility.HtmlDecode("&amp;");
            configSystem.SetValue(null, application);
        }
    }
}
