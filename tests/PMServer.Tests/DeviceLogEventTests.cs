/*
 * Runs PMServer through PMServerRun and plays a version 3 panel login against its
 * authentication_authorization SOAP service, then finds in the device's XML state the log
 * subscription PMServer made. The test sends a log_accumulation event through
 * EventingService.Notify, polls PMServer's log with a limit of 10 until the event's serial number
 * appears, stops the server and reads LogInformationSubscriber.json from the folder two levels
 * above the log file to check the subscription id stored for the device address.
 */
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Xml.Linq;
using DeviceStandIn.Services;
using Teldatra.Server.Services.UserAccess;
using Xunit;

namespace PMServer.Tests
{
    public class DeviceLogEventTests
    {
        /// <summary>
        /// Serves both as the filter that finds PMServer's log subscription and as the action of
        /// the event sent to it.
        /// </summary>
        private const string LogAction = "http://www.cydalio.com/ws/km-wsdl/log/log_information/log_accumulation";
        private static readonly XNamespace LogNs = "http://www.cydalio.com/ws/km-wsdl/log/log_information";

        /// <summary>
        /// A version 3 device logging a user in gets PMServer subscribed to its log events; the log event the device then sends to
        /// the address it was given is taken by PMServer's log callback, and the subscription is kept in the data folder at stop.
        /// </summary>
        [Fact]
        public void DeviceLoginSubscribesToLogEventsThatPMServerAccepts()
        {
            using (PMServerRun server = new PMServerRun())
            {
                ChannelFactory<authentication_authorization> factory = new ChannelFactory<authentication_authorization>(new BasicHttpBinding(),
                    new EndpointAddress("http://localhost:49500/ws/user_manager/authentication_authorization"));
                // the subscription comes before the user's authentication
                factory.CreateChannel().login_system(new login_systemRequest1(new login_systemRequest
                {
                    authentication_type = "USER",
                    login_info = new LOGIN_INFORMATION_ENTRY { Item = new USER_INFORMATION_ENTRY { userid = "alice", password = "alice-pw" } },
                    serial_id = "STANDIN0001",
                    login_source = "PANEL",
                    version = 3,
                    versionSpecified = true
                }));
                // The reply is not inspected; Abort drops the factory without a graceful close.
                factory.Abort();

                XElement subscription;
                lock (server.Device.State.Sync)
                    subscription = server.Device.State.Root.Element("subscriptions").Elements().Single(s => (string)s.Attribute("filter") == LogAction);
                XElement logEvent = new XElement(LogNs + "log_accumulationEvent", new XElement(LogNs + "information",
                    new XElement(LogNs + "serial_number", "LOGEVENT0001"), new XElement(LogNs + "type", "PRINT_JOB_LOG")));
                // The subscription's notify_to must appear in what Notify returns, showing the
                // event went to the address PMServer gave.
                Assert.Contains((string)subscription.Attribute("notify_to"), EventingService.Notify(server.Device.State, LogAction, logEvent));
                // The log is polled until the serial number shows up, so the assertion below does
                // not race the callback.
                PMServerRun.WaitFor(() => server.Log().Contains("sSerialNumber - LOGEVENT0001"), 10);
                Assert.Contains("sSerialNumber - LOGEVENT0001", server.Log());

                // Stopping first lets PMServer keep its subscriptions in the data folder before
                // the file is read.
                server.Stop();
                string persisted = File.ReadAllText(Path.Combine(Path.GetDirectoryName(Path.GetDirectoryName(server.LogFile)), "LogInformationSubscriber.json"));
                // The file maps the device address to the id of the subscription the device
                // issued.
                Assert.Contains("\"127.0.0.1\":\"" + (string)subscription.Attribute("id") + "\"", persisted);
            }
        }
    }
}
