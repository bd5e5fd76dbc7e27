/*
 * Exercises the process-wide event bus from EventManagerFactory: synchronous dispatch order,
 * failing handlers, handlers that remove themselves, asynchronous dispatch, and the event raised
 * when a system setting changes. It also sends mail notifications through NotificationHandler to a
 * local SmtpListener. Because the bus is shared, each test uses its own event names and removes
 * its handlers, mostly in finally blocks, so later tests don't see them. The mail tests first call
 * NotificationHandler.Init with a settings dictionary, then fire the notification. They then wait
 * for the SmtpListener to hand back the parsed MimeMessage and check its subject, body,
 * recipients, sender and login.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using MimeKit;
using Privovio.Base.Messaging;
using Privovio.Base.Protection;
using Teldatra.Server.SystemSettings;
using Xunit;

namespace ServerLibraries.Tests
{
    public class MessagingTests
    {
        public MessagingTests()
        {
            // Runs before every test, because xUnit builds a new instance for each one.
            TestEnvironment.Initialize();
        }

        // The server listens for "SystemSettingValueChanged<key>"; SystemSettings.SetOption raises it on the bus.
        [Fact]
        public void SettingChangeRaisedOnBusReachesHandler()
        {
            IEventManager bus = EventManagerFactory.GetEventManager();
            object sender = null;
            GlobalEventArgs args = null;
            GlobalEventHandler handler = delegate (object s, GlobalEventArgs e) { sender = s; args = e; };
            // A fresh value on each run makes sure the setting really changes, so the change event
            // is raised.
            string address = "mail-" + Guid.NewGuid().ToString("N") + ".example";
            // The event name is "SystemSettingValueChanged" followed by the setting key.
            bus.AddHandler("SystemSettingValueChangedMailServerAddress", handler);
            try
            {
                ISystemSettings settings = SystemSettings.GetSystemSettings();
                Assert.True(settings.SetOption("MailServerAddress", address));

                // The sender passed to the handler is expected to be the settings object itself.
                Assert.Same(settings, sender);
                Assert.Equal("SystemSettingValueChangedMailServerAddress", args.EventType);
                // The new value travels in the event arguments under ChangedValueParamter.
                Assert.Equal(address, args[SystemSettingsConstants.ChangedValueParamter]);
            }
            finally
            {
                // Removed in finally so that a failing assertion doesn't leave a handler on the
                // shared bus.
                bus.RemoveHandler("SystemSettingValueChangedMailServerAddress", handler);
            }
        }

        // Handlers run in order; one that throws doesn't keep the next from running; a removed one no longer runs.
        [Fact]
        public void FailingHandlerIsContainedAndRemovedHandlerNoLongerRuns()
        {
            IEventManager bus = EventManagerFactory.GetEventManager();
            List<string> calls = new List<string>();
            // An anonymous method without a parameter list fits GlobalEventHandler whatever its
            // parameters are.
            GlobalEventHandler failing = delegate { calls.Add("failing"); throw new InvalidOperationException("handler fault"); };
            GlobalEventHandler next = delegate { calls.Add("next"); };
            bus.AddHandler("Test.Ordered", failing);
            bus.AddHandler("Test.Ordered", next);

            // First fire: failing throws, yet next still runs. Second fire: only next runs. Third
            // fire: nothing runs. That gives failing, next, next.
            bus.FireEvent("Test.Ordered", this, new GlobalEventArgs("Test.Ordered"));
            bus.RemoveHandler("Test.Ordered", failing);
            bus.FireEvent("Test.Ordered", this, new GlobalEventArgs("Test.Ordered"));
            bus.RemoveHandler("Test.Ordered", next);
            bus.FireEvent("Test.Ordered", this, new GlobalEventArgs("Test.Ordered"));

            Assert.Equal(new[] { "failing", "next", "next" }, calls);
        }

        // A handler that removes itself while the event is dispatched doesn't keep the next handler from running.
        [Fact]
        public void HandlerRemovingItselfDoesNotStopTheNextHandler()
        {
            IEventManager bus = EventManagerFactory.GetEventManager();
            List<string> calls = new List<string>();
            GlobalEventHandler once = null;
            // once is declared as null first so that the anonymous method can refer to itself when
            // it removes itself.
            once = delegate { calls.Add("once"); bus.RemoveHandler("Test.Once", once); };
            GlobalEventHandler next = delegate { calls.Add("next"); };
            bus.AddHandler("Test.Once", once);
            bus.AddHandler("Test.Once", next);
            try
            {
                // First fire runs once, which removes itself, and then next; the second fire runs
                // only next, so calls becomes once, next, next.
                bus.FireEvent("Test.Once", this, new GlobalEventArgs("Test.Once"));
                bus.FireEvent("Test.Once", this, new GlobalEventArgs("Test.Once"));
            }
            finally
            {
                bus.RemoveHandler("Test.Once", next);
            }

            Assert.Equal(new[] { "once", "next", "next" }, calls);
        }

        // FireAsynchronizedEvent returns at once; the handler runs on a thread of the pool.
        [Fact]
        public void AsynchronousEventRunsHandlerOnPoolThread()
        {
            IEventManager bus = EventManagerFactory.GetEventManager();
            ManualResetEventSlim done = new ManualResetEventSlim();
            // Written on the pool thread and read only after done has been set.
            int handlerThread = 0;
            GlobalEventArgs args = new GlobalEventArgs("Test.Async");
            // The value is stored boxed; the handler's (int) cast needs it to stay an int.
            args["value"] = 42;
            GlobalEventHandler handler = delegate (object s, GlobalEventArgs e)
            {
                handlerThread = Thread.CurrentThread.ManagedThreadId;
                // Only the expected value sets done, so a lost or wrong value lets the wait run
                // out after 10 s and fail.
                if ((int)e["value"] == 42)
                {
                    done.Set();
                }
            };
            bus.AddHandler("Test.Async", handler);
            try
            {
                bus.FireAsynchronizedEvent("Test.Async", this, args);

                Assert.True(done.Wait(TimeSpan.FromSeconds(10)));
                // A different managed thread ID shows that the handler did not run on the firing
                // thread.
                Assert.NotEqual(Thread.CurrentThread.ManagedThreadId, handlerThread);
            }
            finally
            {
                bus.RemoveHandler("Test.Async", handler);
            }
        }

        // A notification for mail (and the other channels) sends the mail to the configured SMTP server.
        [Fact]
        public void NotificationMailReachesSmtpServer()
        {
            using (SmtpListener smtp = new SmtpListener())
            {
                // The port goes in as a string because the settings are a string dictionary.
                NotificationHandler.Init(MailSettings("127.0.0.1", smtp.Port.ToString()));
                NotificationDetail detail = new NotificationDetail(Const.NOTIFICATION_TYPE_All);
                detail.Target = new[] { "admin@example.com", "operator@example.com" };
                // The en dash checks that a non-ASCII subject survives the mail encoding.
                detail.Subject = "Toner low – printer 7";
                detail.Content = "Printer 7 reports toner below 5 %.";
                // Extra detail value; the mail body is checked against Content, not against this.
                detail["notifMessage"] = "Toner low on printer 7 in the second floor copy room";

                EventManagerFactory.GetEventManager().FireNotification(detail);

                MimeMessage mail = smtp.WaitForMessage(TimeSpan.FromSeconds(20));
                Assert.NotNull(mail);
                Assert.Equal("Toner low – printer 7", mail.Subject);
                // TrimEnd lets a trailing line break in the sent body pass.
                Assert.Equal("Printer 7 reports toner below 5 %.", mail.TextBody.TrimEnd());
                Assert.Equal(new[] { "admin@example.com", "operator@example.com" }, MailAddresses(mail.To));
                MailboxAddress from = (MailboxAddress)mail.From[0];
                // The sender address and name come from the sender settings in MailSettings.
                Assert.Equal("pmserver@example.com", from.Address);
                Assert.Equal("Print Manager", from.Name);
                // With an empty user name, no login is expected, so the listener records no
                // credentials.
                Assert.Null(smtp.Credentials);
            }
        }

        // With a user name the mail server is logged in to, with the stored (protected) password decoded.
        [Fact]
        public void NotificationMailLogsInWithStoredPassword()
        {
            using (SmtpListener smtp = new SmtpListener())
            {
                Dictionary<string, string> settings = MailSettings("127.0.0.1", smtp.Port.ToString());
                settings[Const.KEY_MAIL_SERVER_USER_NAME] = "pmserver";
                // The password is stored as the settings store keeps it, protected, so the handler
                // must unprotect it before logging in.
                settings[Const.KEY_MAIL_SERVER_USER_PASSWORD] = ProtectionService.Instance.PasswordProtector.Protect("s3cret pw");
                NotificationHandler.Init(settings);
                NotificationDetail detail = new NotificationDetail(Const.NOTIFICATION_TYPE_EMAIL);
                detail.Target = new[] { "admin@example.com" };
                detail.Subject = "Job log";
                detail.Content = "1500 jobs";

                EventManagerFactory.GetEventManager().FireNotification(detail);

                Assert.NotNull(smtp.WaitForMessage(TimeSpan.FromSeconds(20)));
                // The listener reports the login as user name and password joined by a colon.
                Assert.Equal("pmserver:s3cret pw", smtp.Credentials);
            }
        }

        // Without a mail server address no mail goes out; without settings at all the mail channel fails (logged) and
        // the other channels still run.
        [Fact]
        public void NoMailWithoutMailServerSettings()
        {
            using (SmtpListener smtp = new SmtpListener())
            {
                NotificationDetail detail = new NotificationDetail(Const.NOTIFICATION_TYPE_EMAIL);
                detail.Target = new[] { "admin@example.com" };
                detail.Subject = "not sent";
                detail.Content = "not sent";

                // First an empty server address, then no settings at all; neither may produce a
                // mail.
                NotificationHandler.Init(MailSettings("", smtp.Port.ToString()));
                EventManagerFactory.GetEventManager().FireNotification(detail);
                NotificationHandler.Init(null);
                EventManagerFactory.GetEventManager().FireNotification(detail);

                // A short 2 s wait is enough, because no message is expected and a long wait would
                // only slow the test.
                Assert.Null(smtp.WaitForMessage(TimeSpan.FromSeconds(2)));
            }
        }

        /// <summary>
        /// Baseline settings for the local listener; the empty user name and password mean no
        /// login.
        /// </summary>
        private static Dictionary<string, string> MailSettings(string server, string port)
        {
            return new Dictionary<string, string>
            {
                { Const.KEY_MAIL_SERVER_ADDRESS, server },
                { Const.KEY_MAIL_SERVER_PORT, port },
                { Const.KEY_MAIL_SERVER_USER_NAME, "" },
                { Const.KEY_MAIL_SERVER_USER_PASSWORD, "" },
                { Const.KEY_MAIL_SERVER_SENDER_EMIAL, "pmserver@example.com" },
                { Const.KEY_MAIL_SERVER_SENDER_NAME, "Print Manager" },
            };
        }

        /// <summary>
        /// Keeps only the address strings, without display names, so the recipients can be compared
        /// in order.
        /// </summary>
        private static List<string> MailAddresses(InternetAddressList list)
        {
            List<string> addresses = new List<string>();
            foreach (MailboxAddress address in list.Mailboxes)
            {
                addresses.Add(address.Address);
            }
            return addresses;
        }
    }
}
