using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using DeviceStandIn;
using FennoNoPlatformStandIn;
using log4net.Appender;
using log4net.Config;
using Privovio.Base.Configuration;
using Teldatra.Server.Services.UserAccess;
using Xunit;

namespace UserAccess.Tests
{
    /// <summary>
    /// The server side as PMServer starts it (018's six hostings, App.config ports 48390-48395) with the FennoNo platform
    /// stand-in (Thrift on 48397) behind it and the printer stand-in (SOAP on 127.0.0.1:48396, SNMP udp/48396) in front, and the
    /// certificate a login's access token is made with (App.config) with its key in LocalMachine\My (under Mono through certmgr).
    /// </summary>
    public sealed class UserAccessHost : IDisposable
    {
        public const string PlatformUrl = "http://localhost:48397/Thrift/QUARALOR";
        public const int DevicePort = 48396;

        public readonly string DataRoot = Path.Combine(Path.GetTempPath(), "UserAccess.Tests");
        public readonly PlatformStore Store;
        public readonly Device Device;
        public readonly MemoryAppender Log = new MemoryAppender();
        private readonly PlatformServer platform;
        private readonly X509Certificate2 tokenCertificate;

        public UserAccessHost()
        {
            // DataRoot is a fixed path, so anything left over from an earlier run is deleted
            // before the folder is recreated.
            if (Directory.Exists(DataRoot))
            {
                Directory.Delete(DataRoot, true);
            }
            Directory.CreateDirectory(DataRoot);
            // Routes the log repository of the service's assembly into Log, which Logged searches.
            BasicConfigurator.Configure(log4net.LogManager.GetRepository(typeof(UserAccessService).Assembly), Log);
            string pfx = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "token-cert.pfx");
            // Mono.Runtime resolves only under Mono; there certmgr imports the pfx into the
            // machine's My store.
            if (Type.GetType("Mono.Runtime") != null)
                using (Process certmgr = Process.Start(new ProcessStartInfo("certmgr", "-add -c -m -p test My \"" + pfx + "\"") { UseShellExecute = false, RedirectStandardOutput = true }))
                {
                    // Draining the redirected output before WaitForExit keeps certmgr from
                    // blocking on a full pipe.
                    certmgr.StandardOutput.ReadToEnd();
                    certmgr.WaitForExit();
                }
            // MachineKeySet with PersistKeySet keeps the private key in the machine key store,
            // alongside the store entry added next.
            tokenCertificate = new X509Certificate2(pfx, "test", X509KeyStorageFlags.MachineKeySet | X509KeyStorageFlags.PersistKeySet);
            TokenStore(store => store.Add(tokenCertificate));

            Configuration.Initialize(DataRoot, "UserAccess.Tests", "server", false);
            Configuration.Property.Set("NetworkSetting.FennoNoServer", PlatformUrl);
            Store = PlatformStore.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "platform-store.xml"));
            Store.SpoolDirectory = Path.Combine(DataRoot, "spool");
            platform = new PlatformServer(PlatformUrl, Store);
            platform.Start();
            // One port number serves the device's HTTP listener on TCP and its SNMP listener on
            // UDP.
            Device = Device.Start(new DeviceOptions { HttpPort = DevicePort, SnmpPort = DevicePort });

            FeliCaHosting.Start(null);
            IPPAccessHosting.Start(null);
            IPPSAccessHosting.Start(null);
            Hosting.Start(null);
            JobLogInformationHosting.Start(null);
            JobStatusManagementHosting.Start(null);
        }

        public void Dispose()
        {
            Hosting.Stop(null);
            FeliCaHosting.Stop(null);
            IPPAccessHosting.Stop(null);
            IPPSAccessHosting.Stop(null);
            JobLogInformationHosting.Stop(null);
            JobStatusManagementHosting.Stop(null);
            Device.Dispose();
            platform.Stop();
            TokenStore(store => store.Remove(tokenCertificate));
            // A failed delete of the data root is ignored so that Dispose still completes.
            try { Directory.Delete(DataRoot, true); } catch (IOException) { }
        }

        private static void TokenStore(Action<X509Store> action)
        {
            // Opened read-write because both Add and Remove change the store.
            X509Store store = new X509Store(StoreName.My, StoreLocation.LocalMachine);
            store.Open(OpenFlags.ReadWrite);
            action(store);
            store.Close();
        }

        /// <summary>A platform user of the test's own (with waiting jobs of the given names), so tests don't share state.</summary>
        public StoredUser AddUser(string id, params string[] jobs)
        {
            lock (Store)
            {
                // The password follows the id + "-pw" pattern the tests log in with; for example,
                // id "acct" gives password "acct-pw" and code "GROUP-ACCT".
                StoredUser user = new StoredUser { Id = id, Password = id + "-pw", FullName = "User " + id, Email = id + "@example.com", Code = "GROUP-" + id.ToUpperInvariant(), AccountCodeNumber = 42, Unit = "UNIT" };
                Store.Users.Add(user);
                foreach (string job in jobs)
                {
                    // Each job is owned by this user and named job + ".pdf"; job ids stay unique
                    // only if callers pass names no other test uses.
                    Store.Jobs.Add(new StoredJob { Id = job, Owner = id, Name = job + ".pdf", Pages = 2 });
                }
                return user;
            }
        }

        public string JobStatus(string id)
        {
            lock (Store)
            {
                // Single throws if no job, or more than one job, has this id.
                return Store.Jobs.Single(j => j.Id == id).Status;
            }
        }

        public bool Logged(string text)
        {
            // Events without a rendered message are searched as empty text instead of throwing.
            return Log.GetEvents().Any(e => (e.RenderedMessage ?? "").Contains(text));
        }
    }

    [CollectionDefinition("UserAccess")]
    public class UserAccessCollection : ICollectionFixture<UserAccessHost>
    {
    }
}
