using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows;
using System.Windows.Data;

namespace ConfigurationControls
{
    /// <summary>
    /// Culture switching for the UI: the cultures the app ships resources for, the application resource
    /// (an ObjectDataProvider under the key given to the constructor) whose strings follow the culture,
    /// and the thread cultures.
    /// </summary>
    public abstract class CultureSupportBase
    {
        private static string resourceKey;

        protected CultureSupportBase(string resourceKey)
        {
            CultureSupportBase.resourceKey = resourceKey;
        }

        /// <summary>The neutral resources plus each culture with a satellite assembly beside the program.</summary>
        public static IList<CultureInfo> SupportedCultures { get; } = FindSupportedCultures();

        public static ObjectDataProvider GetResourceProvider()
        {
            return resourceKey == null ? null : Application.Current?.TryFindResource(resourceKey) as ObjectDataProvider;
        }

        public static void SetCulture(CultureInfo culture)
        {
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = culture;
            CultureInfo.DefaultThreadCurrentCulture = culture;
            CultureInfo.DefaultThreadCurrentUICulture = culture;
        }

        private static IList<CultureInfo> FindSupportedCultures()
        {
            var cultures = new List<CultureInfo> { CultureInfo.InvariantCulture };
            string satellite = typeof(CultureSupportBase).Assembly.GetName().Name + ".resources.dll";
            foreach (string dir in Directory.GetDirectories(AppDomain.CurrentDomain.BaseDirectory))
            {
                if (!File.Exists(Path.Combine(dir, satellite))) continue;
                try
                {
                    cultures.Add(CultureInfo.GetCultureInfo(Path.GetFileName(dir)));
                }
                catch (CultureNotFoundException)
                {
                }
            }
            return cultures;
        }
    }
}
