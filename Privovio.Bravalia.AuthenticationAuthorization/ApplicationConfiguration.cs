// Keeps the application's configuration in force under Mono: Mono's System.Web swaps the configuration system when the first
// SOAP client is built in a non-default AppDomain (mono-service, test runners), after which app.config is no longer read.
using System.Configuration;
using System.Reflection;

namespace Privovio.Bravalia.AuthenticationAuthorization
{
    public partial class AuthenticationAuthorizationService
    {
        // a static constructor runs before the first instance's base constructor, so the configuration is taken untouched
        static AuthenticationAuthorizationService()
        {
            ApplicationConfiguration.Capture();
        }
    }

    internal static class ApplicationConfiguration
    {
        private static readonly FieldInfo configSystem = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
        private static object applicationConfigSystem;

        public static void Capture()
        {
            if (configSystem != null && applicationConfigSystem == null)
            {
                applicationConfigSystem = configSystem.GetValue(null);
            }
        }

        /// <summary>Puts the application's configuration system back if building the SOAP client replaced it.</summary>
        public static void Keep()
        {
            if (applicationConfigSystem != null && configSystem.GetValue(null) != applicationConfigSystem)
            {
                configSystem.SetValue(null, applicationConfigSystem);
            }
        }
    }
}
