using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text.RegularExpressions;
using System.Threading;
using DeviceStandIn;
using FennoNoPlatformStandIn;
using Xunit;

// every test runs its own PMServer and stand-ins on the same ports: one at a time
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PMServer.Tests
{
    /// <summary>
    /// PMServer started as the README says — mono-service on the built exe (a copy of its output folder), MONO_IOMAP=all — with the
    /// FennoNo platform and device stand-ins running (here in the test process). Its own ports (4950x), registry store (the FennoNo
    /// DataPath key, through MONO_REGISTRY_PATH), data folder and lock file.
    /// </summary>
    public sealed class PMServerRun : IDisposable
    {
        public const string Exe = "Teldatra.Server.UserManagerServer.exe";
        public const int PlatformPort = 49513, DevicePort = 49514, DeviceSnmpPort = 49515;

        // the README config's ports -> this test's
        private static readonly Dictionary<string, int> Ports = new Dictionary<string, int>
        {
            { "9092", 49500 }, { "9093", 49501 }, { "9094", 49502 }, { "9095", 49503 }, { "9096", 49504 }, { "9097", 49505 },
            { "9098", 49506 }, { "9099", 49507 }, { "9081", 49508 }, { "9082", 49509 }, { "9083", 49510 }, { "9084", 49511 },
            { "9085", 49512 }, { "9090", DevicePort },
        };

        private readonly string root = Path.Combine(Path.GetTempPath(), "PMServer.Tests." + Guid.NewGuid().ToString("N"));
        private PlatformServer platform;
        private string lockFile;
        private TcpListener discoveryLock;
        private X509Certificate2 tokenCertificate;

        public PlatformStore Store { get; private set; }
        public Device Device { get; private set; }
        public int Pid { get; private set; }
        public string LogFile { get; private set; }

        /// <param name="prepare">Called with the exe folder and the data folder before the start (job assemblies, Schedulers.xml).</param>
        public PMServerRun(Action<string, string> prepare = null)
        {
            string bin = Path.Combine(root, "bin");
            CopyDirectory(ServerOutput(), bin);
            string config = Path.Combine(bin, Exe + ".config");
            string text = Regex.Replace(File.ReadAllText(config), @"(localhost|127\.0\.0\.1):(\d+)/",
                m => Ports.ContainsKey(m.Groups[2].Value) ? m.Groups[1].Value + ":" + Ports[m.Groups[2].Value] + "/" : m.Value);
            // the token certificate of this test (README: "PMServer Token"), so it never meets one installed for a manual run
            File.WriteAllText(config, text.Replace("\"PMServer Token\"", "\"PMServer.Tests Token\""));
            string log4net = Path.Combine(bin, "log4net.xml");
            File.WriteAllText(log4net, File.ReadAllText(log4net).Replace("<level value=\"INFO\" />", "<level value=\"DEBUG\" />"));

            // the FennoNo DataPath key Main reads (HKLM\SOFTWARE[\Wow6432Node]\JANUS\FennoNo) in Mono's registry store
            string data = Path.Combine(root, "data");
            foreach (string key in new[] { "software/wow6432node/janus/fennono", "software/janus/fennono" })
            {
                string dir = Path.Combine(root, "registry", "LocalMachine", key);
                Directory.CreateDirectory(dir);
                File.WriteAllText(Path.Combine(dir, "values.xml"), "<values>\n<value name=\"DataPath\"\ntype=\"string\">" + data + "</value>\n</values>");
            }
            // server.xml of <DataPath>/PMServer: the platform stand-in's address, the addresses get_service_information gives devices,
            // the spooler's job folder (the platform stand-in's spool folder)
            string platformUrl = "http://localhost:" + PlatformPort + "/Thrift/QUARALOR";
            Directory.CreateDirectory(Path.Combine(data, "PMServer"));
            File.WriteAllText(Path.Combine(data, "PMServer", "server.xml"),
                "<Data name=\"server\"><NetworkSetting.FennoNoServer>" + platformUrl + "</NetworkSetting.FennoNoServer>"
                + "<SpoolerServer.Address>localhost:" + Ports["9095"] + "</SpoolerServer.Address><UserAccessAddress>localhost:" + Ports["9092"] + "</UserAccessAddress>"
                + "<JobSetting.StorageLocation>" + Path.Combine(root, "spool") + "</JobSetting.StorageLocation></Data>");
            LogFile = Path.Combine(data, "PMServer", "Logs", "server.log");

            if (prepare != null)
                prepare(bin, Path.Combine(data, "PMServer"));
            try
            {
                Start(platformUrl, bin);
            }
            catch
            {
                Dispose();
                throw;
            }
        }

        private void Start(string platformUrl, string bin)
        {
            Store = PlatformStore.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "platform-store.xml"));
            Store.SpoolDirectory = Path.Combine(root, "spool");
            tokenCertificate = InstallTokenCertificate();
            platform = new PlatformServer(platformUrl + "/", Store);
            platform.Start();
            Device = Device.Start(new DeviceOptions { HttpPort = DevicePort, SnmpPort = DeviceSnmpPort });

            discoveryLock = DiscoveryLock();
            lockFile = Path.Combine(root, "pmserver.lock");
            ProcessStartInfo start = new ProcessStartInfo("mono-service", "-l:\"" + lockFile + "\" -d:\"" + bin + "\" " + Exe) { UseShellExecute = false, WorkingDirectory = bin };
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            start.EnvironmentVariables["MONO_REGISTRY_PATH"] = Path.Combine(root, "registry");
            using (Process p = Process.Start(start))
            {
                p.WaitForExit();
            }
            WaitFor(() => File.Exists(lockFile) && Log().Contains("OnStart: Policy Manager Service Start Ended"), 120);
            if (!File.Exists(lockFile) || !Log().Contains("OnStart: Policy Manager Service Start Ended"))
                throw new InvalidOperationException("PMServer did not start; its log:\n" + Log());
            Pid = int.Parse(File.ReadAllText(lockFile).Trim());
        }

        public string Log()
        {
            if (!File.Exists(LogFile))
                return "";
            using (FileStream s = new FileStream(LogFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
            using (StreamReader r = new StreamReader(s))
                return r.ReadToEnd();
        }

        /// <summary>Stops the service as the README says: SIGTERM to the pid in the lock file (mono-service runs OnStop and exits).</summary>
        public void Stop()
        {
            Run("kill", Pid.ToString());
            WaitFor(() => !Running(Pid), 60);
        }

        /// <summary>
        /// The discovery responder's udp/3702 is fixed (047) and bound with ReuseAddress: while two test programs run one, a probe sent
        /// to loopback may reach the other's. Test programs that run it hold tcp 127.0.0.1:3702 meanwhile (one holder at a time).
        /// </summary>
        private static TcpListener DiscoveryLock()
        {
            for (int i = 0; ; i++)
            {
                TcpListener listener = new TcpListener(IPAddress.Loopback, 3702);
                listener.ExclusiveAddressUse = true;
                try
                {
                    listener.Start();
                    return listener;
                }
                catch (SocketException) when (i < 600)
                {
                    Thread.Sleep(500);
                }
            }
        }

        /// <summary>
        /// The token certificate (test-made, token-cert.pfx) PMServer issues and reads access tokens with (LocalMachine\My,
        /// its key kept beside it by Mono's certmgr) and reads password tokens with (LocalMachine\TrustedPeople).
        /// </summary>
        private static X509Certificate2 InstallTokenCertificate()
        {
            string pfx = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "token-cert.pfx");
            Run("certmgr", "-add -c -m -p test My \"" + pfx + "\"");
            X509Certificate2 certificate = new X509Certificate2(pfx, "test", X509KeyStorageFlags.MachineKeySet | X509KeyStorageFlags.PersistKeySet);
            TokenStores(store => store.Add(certificate));
            return certificate;
        }

        private static void TokenStores(Action<X509Store> action)
        {
            foreach (StoreName name in new[] { StoreName.My, StoreName.TrustedPeople })
            {
                X509Store store = new X509Store(name, StoreLocation.LocalMachine);
                store.Open(OpenFlags.ReadWrite);
                action(store);
                store.Close();
            }
        }

        private static bool Running(int pid)
        {
            return Directory.Exists("/proc/" + pid);
        }

        public static void WaitFor(Func<bool> condition, int seconds)
        {
            for (int i = 0; i < seconds * 4 && !condition(); i++)
                Thread.Sleep(250);
        }

        private static void Run(string program, string arguments)
        {
            using (Process p = Process.Start(new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                p.StandardOutput.ReadToEnd();
                p.WaitForExit();
            }
        }

        /// <summary>025's output folder beside this test's: &lt;repo&gt;/025_…/bin/&lt;Configuration&gt;/net48.</summary>
        private static string ServerOutput()
        {
            DirectoryInfo net48 = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/'));
            DirectoryInfo repo = net48;
            while (!Directory.Exists(Path.Combine(repo.FullName, "025_TeldatraServerUserManagerServer")))
                repo = repo.Parent;
            return Path.Combine(repo.FullName, "025_TeldatraServerUserManagerServer", "bin", net48.Parent.Name, net48.Name);
        }

        private static void CopyDirectory(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (string file in Directory.GetFiles(from))
                File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
            foreach (string dir in Directory.GetDirectories(from))
                CopyDirectory(dir, Path.Combine(to, Path.GetFileName(dir)));
        }

        public void Dispose()
        {
            if (Pid > 0 && Running(Pid))
                Run("kill", "-9 " + Pid);
            if (discoveryLock != null)
                discoveryLock.Stop();
            if (Device != null)
                Device.Dispose();
            if (platform != null)
                platform.Stop();
            if (tokenCertificate != null)
                TokenStores(store => store.Remove(tokenCertificate));
            try { Directory.Delete(root, true); } catch (IOException) { }
        }
    }
}
