using System.IO;
using Privovio.Base.Configuration;
using Xunit;

// The libraries keep process-wide state (Configuration, the settings, event bus and scheduler singletons): one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ServerLibraries.Tests
{
    /// <summary>The server's Configuration, set once for the test run in a folder of its own (the last run's is removed first).</summary>
    internal static class TestEnvironment
    {
        private static readonly object s_sync = new object();
        private static string s_root;

        public static void Initialize()
        {
            lock (s_sync)
            {
                if (s_root != null)
                {
                    return;
                }
                s_root = Path.Combine(Path.GetTempPath(), "ServerLibraries.Tests");
                if (Directory.Exists(s_root))
                {
                    Directory.Delete(s_root, true);
                }
                Configuration.Initialize(s_root, "PMServer", "server", true);
            }
        }
    }
}
