/*
 * Checks the static ServiceInfo values as the spooler host fills them and as a client reads them
 * through IServiceInfo: keys match in any case, and unknown or null keys give null.
 */
using System.Collections.Generic;
using Privovio.Base.Configuration;
using Talmezo.Server.SpoolerContract;
using Xunit;

namespace ServerLibraries.Tests
{
    public class ServiceInfoTests
    {
        public ServiceInfoTests()
        {
            TestEnvironment.Initialize();
        }

        // What the spooler host sets at start (Initialize, then the event port) is what clients read, by any case of key.
        [Fact]
        public void ServiceInfoOperations()
        {
            // Initialize comes first, then the event port is added, in the order the host uses.
            Talmezo.Server.ServiceInfo.ServiceInfo.Initialize();
            Talmezo.Server.ServiceInfo.ServiceInfo.SetServiceInfo("EventPort", 9096);
            IServiceInfo service = new Talmezo.Server.ServiceInfo.ServiceInfo();

            Assert.Equal("PMServer", service.GetServiceInfoByKey("ApplicationName"));
            Assert.Equal(Configuration.ProductVersion, service.GetServiceInfoByKey("productversion"));
            Assert.False(string.IsNullOrEmpty(service.GetServiceInfoByKey("InterfaceVersion") as string));
            // The port comes back as a boxed int, so it equals 9096 only as an int.
            Assert.Equal(9096, service.GetServiceInfoByKey("EVENTPORT"));
            Dictionary<string, object> all = service.GetServiceInfo();
            // The full dictionary is expected to hold its keys in lowercase.
            Assert.Equal(9096, all["eventport"]);
            Assert.Equal("PMServer", all["applicationname"]);
            Assert.Null(service.GetServiceInfoByKey("unknown"));
            // A null key gives null instead of throwing.
            Assert.Null(service.GetServiceInfoByKey(null));
            Assert.Equal(1, service.Ping());
            service.KeepAlive();
        }
    }
}
