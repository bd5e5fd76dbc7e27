/*
 * Holds static state for each closed generic type T: the list of cultures that have satellite
 * resources, and an ObjectDataProvider found lazily in the application resources. Initialize scans
 * only once. The first call, usually made by the constructor, fixes the resource dictionary name,
 * and later calls return early. Subclasses supply the resource instance and can switch thread
 * cultures through ChangeCultureThread.
 */
using log4net;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Data;
using System.Globalization;
using System.Threading;
using Caliburn.Micro;

namespace CommonUiLibrary.Languages;

public abstract class ResourcesTranslationManager<T>
{
    protected static readonly ILog _log = LogManager.GetLogger("ResourcesTranslationManager");

    private static string _resourceDictionaryName;
    private static ObjectDataProvider _resourceProvider;

    public static List<CultureInfo> SupportedCultures { get; private set; }

    public abstract T GetResourceInstance();

    protected static ObjectDataProvider ResourceProvider
    {
        get
        {
            // Stays null until a dictionary name is set and an Application exists, and is looked
            // up again on each access until then. Once found, it is cached.
            if (_resourceProvider == null && !string.IsNullOrEmpty(_resourceDictionaryName) && Application.Current is not null)
            {
                _resourceProvider = (ObjectDataProvider)Application.Current.FindResource(_resourceDictionaryName);
            }

            return _resourceProvider;
        }
    }

    public static void Initialize(string resourceDictionaryName)
    {
        if (SupportedCultures is not null)
        {
            return;
        }

        _resourceDictionaryName = resourceDictionaryName;

        // Each manifest resource name is matched against a pattern, and the segment between the
        // assembly prefix and .resources.dll is taken as a culture name.
        SupportedCultures = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(x => x.GetAssemblyName() == "EasyConfig").GetManifestResourceNames()
                .Select(res =>
                {
                    var match = Regex.Match(res, @"EasyConfig\.(?<lang>[^.]+)\.resources.dll");
                    if (match.Success)
                    {
                        string lang = match.Groups["lang"].Value;
                        try
                        {
                            var culture = new FennoNoCultureInfo(lang);
                            _log.Debug($"resource dictionary {resourceDictionaryName} found culture: {culture.DisplayName} [{culture.Name}]");
                            return culture;
                        }
                        catch (ArgumentException)
                        {
                            _log.Debug(lang + " skipped");
                        }
                    }

                    return null;
                }).Where(x => x != null)
                .GroupBy(x => x.TwoLetterISOLanguageName)

                .Select(g =>
                {
                    // A language with a single specific culture shows its neutral parent's name,
                    // so if only de-DE exists its display name becomes Deutsch. When de and de-DE
                    // both exist, each keeps its own native name. A neutral culture's Parent is
                    // the invariant culture, whose Name is empty, so it never takes this branch.
                    if (g.Count() == 1 && !string.IsNullOrEmpty(g.First().Parent.Name)) // hide base class translation
                    {
                        return g.Select(x => { x.FennoNoDisplayName = x.TextInfo.ToTitleCase(x.Parent.NativeName); return x; });
                    }
                    else
                    {
                        return g;
                    }
                })


                .SelectMany(x => x).Cast<CultureInfo>()
                .ToList();
    }

    protected static void ChangeCultureThread(CultureInfo selectCulture)
    {
        Thread.CurrentThread.CurrentCulture = selectCulture;
        Thread.CurrentThread.CurrentUICulture = selectCulture;
        // The default culture properties also apply to threads that have not set their own
        // culture, such as thread-pool work.
        CultureInfo.DefaultThreadCurrentCulture = selectCulture;
        CultureInfo.DefaultThreadCurrentUICulture = selectCulture;
    }

    protected ResourcesTranslationManager(string resourceDictionaryName)
    {
        Initialize(resourceDictionaryName);
    }
}
