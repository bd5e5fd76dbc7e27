/*
 * Checks the static Configuration and the Data settings store against files under a per-test temp
 * root. Initialize builds DataDirectory from the root and a folder name, and Property values that
 * are saved are found again after a second Initialize. The Data tests cover defaults registered
 * through the static AddDefault and reading a <Data> document from a string. Configuration is
 * static, so each Initialize replaces what an earlier one set up.
 */
using System;
using System.IO;
using Privovio.Base.Configuration;
using Xunit;

namespace Server.Tests
{
    public class ConfigurationTests : IDisposable
    {
        /// <summary>
        /// One root per test, since xUnit makes a new instance for each test; Dispose removes the
        /// root only if the test created it.
        /// </summary>
        private readonly string m_root = Path.Combine(Path.GetTempPath(), "Server.Tests.Configuration." + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            if (Directory.Exists(m_root))
                Directory.Delete(m_root, true);
        }

        [Fact]
        public void PropertySavedIsReadBackAfterNewInitialize()
        {
            Configuration.Initialize(m_root, "PMServer", "server", true);
            // Before any Set, Get returns the default it is given, "110".
            Assert.Equal("110", Configuration.Property.Get("POP3SettingsPortNumber", "110"));
            Configuration.Property.Set("POP3SettingsPortNumber", "995");
            Configuration.Property.Set("VerboseLogging", "True");
            // Save writes server.xml into DataDirectory.
            Configuration.Property.Save();

            // The second Initialize reads the properties back from the saved file.
            Configuration.Initialize(m_root, "PMServer", "server", true);

            Assert.Equal(Path.Combine(m_root, "PMServer"), Configuration.DataDirectory);
            Assert.True(File.Exists(Path.Combine(Configuration.DataDirectory, "server.xml")));
            Assert.Equal("995", Configuration.Property.Get("POP3SettingsPortNumber", "110"));
            // The stored value is returned whether or not a default is passed.
            Assert.Equal("995", Configuration.Property.Get("POP3SettingsPortNumber"));
            // VerboseLogging follows the "True" saved under that key.
            Assert.True(Configuration.VerboseLogging);
        }

        // The five-argument form names the program apart from its data folder; Windows-style folder names work on Linux too.
        [Fact]
        public void FiveArgumentInitializeWithWindowsStylePath()
        {
            // The root is given with backslashes, yet DataDirectory comes out as separate path
            // parts under m_root followed by the second argument, while the third argument becomes
            // ApplicationName.
            Configuration.Initialize(m_root + @"\Jalrovik\NetManager", "Net Manager Server", "JALROVIK Net Manager Server", "server", true);

            Assert.Equal("JALROVIK Net Manager Server", Configuration.ApplicationName);
            Assert.Equal(Path.Combine(m_root, "Jalrovik", "NetManager", "Net Manager Server"), Configuration.DataDirectory);
            Assert.True(Directory.Exists(Configuration.DataDirectory));
            // A fresh root has no saved VerboseLogging, so it reads false.
            Assert.False(Configuration.VerboseLogging);
        }

        // Defaults registered by the spooler (Data.AddDefault) are what the settings read until a value is set.
        [Fact]
        public void RegisteredDefaultUntilValueIsSet()
        {
            // AddDefault is static, so the default is registered for Data objects in general
            // rather than for the instance created next.
            Data.AddDefault("Server.Tests.JobDefaultExpireDay", "7");
            Data settings = new Data("settings");
            settings.Load(Path.Combine(m_root, "settings.xml"));

            Assert.Equal("7", settings.Get("Server.Tests.JobDefaultExpireDay"));
            // The registered default wins over the default passed to Get, giving "7" rather than
            // "1".
            Assert.Equal("7", settings.Get("Server.Tests.JobDefaultExpireDay", "1"));
            // A key with no value and no registered default gives null.
            Assert.Null(settings.Get("Server.Tests.Unknown"));

            settings.Set("Server.Tests.JobDefaultExpireDay", "30");
            settings.Save();
            Data reloaded = new Data("settings");
            reloaded.Load(Path.Combine(m_root, "settings.xml"));
            // After Save and a new Load, the value 30 replaces the registered default.
            Assert.Equal("30", reloaded.Get("Server.Tests.JobDefaultExpireDay"));
        }

        // A user claim of the spooler is a <Data> document read with LoadStr.
        [Fact]
        public void DataReadFromString()
        {
            Data data = new Data();
            // The C# "\\" is one backslash, so the stored username is DOMAIN, a single backslash,
            // then the name.
            data.LoadStr("<Data><username>DOMAIN\\alice</username></Data>");

            Assert.Equal("DOMAIN\\alice", data.Get("username"));
        }
    }
}
