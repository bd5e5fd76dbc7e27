using System;
using System.IO;
using System.Threading;
using Privovio.Base.Configuration;
using Privovio.Base.Messaging;
using Talmezo.Server.SpoolerSettings;
using Teldatra.Server.SystemSettings;
using Xunit;

namespace ServerLibraries.Tests
{
    public class SettingsTests
    {
        private readonly ISystemSettings m_settings;

        public SettingsTests()
        {
            TestEnvironment.Initialize();
            m_settings = SystemSettings.GetSystemSettings();
        }

        // A setting set is read back, and saved in the server's settings file.
        [Fact]
        public void SettingSetIsReadBackAndSaved()
        {
            string value = "smtp-" + Guid.NewGuid().ToString("N") + ".example";

            Assert.True(m_settings.SetOption("POP3SettingsServerName", value));

            Assert.Equal(value, m_settings.GetOption("POP3SettingsServerName"));
            Data saved = new Data("server");
            saved.Load(Path.Combine(Configuration.DataDirectory, "server.xml"));
            Assert.Equal(value, saved.Get("POP3SettingsServerName"));
            Assert.Equal(Configuration.DataDirectory, m_settings.GetServicePath());
        }

        // Setting the value a setting already has changes nothing and raises no event; no key or no value is refused.
        [Fact]
        public void UnchangedOrIncompleteSettingIsNotSet()
        {
            int changes = 0;
            GlobalEventHandler handler = delegate { changes++; };
            EventManagerFactory.GetEventManager().AddHandler("SystemSettingValueChangedJobLogSendingJobCount", handler);
            try
            {
                Assert.True(m_settings.SetOption("JobLogSendingJobCount", "2500"));
                Assert.False(m_settings.SetOption("JobLogSendingJobCount", "2500"));
                Assert.False(m_settings.SetOption("JobLogSendingJobCount", null));
                Assert.False(m_settings.SetOption("", "1"));

                Assert.Equal(1, changes);
                Assert.Equal("2500", m_settings.GetOption("JobLogSendingJobCount"));
                Assert.Null(m_settings.GetOption(""));
            }
            finally
            {
                EventManagerFactory.GetEventManager().RemoveHandler("SystemSettingValueChangedJobLogSendingJobCount", handler);
            }
        }

        // The mail password is stored protected and read back in clear, also once the 5 s cache has let it go.
        [Fact]
        public void PasswordIsStoredProtectedAndReadBackInClear()
        {
            Assert.True(m_settings.SetOption("MailServerUserPassword", "s3cret pw"));

            Assert.Equal("s3cret pw", m_settings.GetOption("MailServerUserPassword"));
            string stored = Configuration.Property.Get("MailServerUserPassword") as string;
            Assert.False(string.IsNullOrEmpty(stored));
            Assert.DoesNotContain("s3cret", stored);

            Thread.Sleep(5500);
            Assert.Equal("s3cret pw", m_settings.GetOption("MailServerUserPassword"));
        }

        // The spooler reads its settings through the system settings: its defaults until a value is set, and its
        // fallback when the value can't be read as a number.
        [Fact]
        public void SpoolerSettingsReadDefaultsThenSetValues()
        {
            SpoolerController.Initialize();
            Assert.Equal(7, SpoolerController.DefaultExpireDay);
            Assert.Equal(Path.Combine(Configuration.DataDirectory, "Spool"), SpoolerController.StorageLocation);

            Assert.True(m_settings.SetOption("JobSetting.JobRetentionDays", "30"));
            Assert.Equal(30, SpoolerController.DefaultExpireDay);

            Assert.True(m_settings.SetOption("JobSetting.JobRetentionDays", "thirty"));
            Assert.Equal(0, SpoolerController.DefaultExpireDay);
        }
    }
}
