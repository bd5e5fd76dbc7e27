using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Privovio.Base.Protection;
using Talmezo.Server.DeviceContract;
using Talmezo.Server.SpoolerSettings;
using Xunit;

namespace Spooler.Tests
{
    /// <summary>
    /// Starts the spooler service as PMServer does (Configuration.Initialize, then Hosting.Start) on the loopback addresses of
    /// App.config, with the test certificate for access tokens (LocalMachine\My) and password tokens (LocalMachine\TrustedPeople).
    /// </summary>
    public sealed class SpoolerHost : IDisposable
    {
        private static readonly string[] Stores = { "My", "TrustedPeople" };
        private readonly X509Certificate2 m_certificate;

        public readonly string DataPath = Path.Combine(Path.GetTempPath(), "Spooler.Tests-" + Guid.NewGuid().ToString("N"));
        public readonly Uri BaseAddress;
        public readonly string SpoolFolder;

        public SpoolerHost()
        {
            string pfx = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "token-cert.pfx");
            m_certificate = new X509Certificate2(pfx, "test", X509KeyStorageFlags.MachineKeySet | X509KeyStorageFlags.PersistKeySet);
            if (Type.GetType("Mono.Runtime") != null)
            {
                // certmgr keeps the private key beside the certificate (X509Store.Add under Mono doesn't); it knows no
                // TrustedPeople store, where the key is then found by the certificate
                using (Process certmgr = Process.Start(new ProcessStartInfo("certmgr", "-add -c -m -p test My \"" + pfx + "\"") { UseShellExecute = false, RedirectStandardOutput = true }))
                {
                    certmgr.StandardOutput.ReadToEnd();
                    certmgr.WaitForExit();
                }
            }
            foreach (string store in Stores)
            {
                X509Store x509Store = new X509Store(store, StoreLocation.LocalMachine);
                x509Store.Open(OpenFlags.ReadWrite);
                x509Store.Add(m_certificate);
                x509Store.Close();
            }

            Privovio.Base.Configuration.Configuration.Initialize(DataPath, "Spooler.Tests", "server", true);
            Talmezo.Server.SpoolerService.Hosting.Start(null);

            BaseAddress = new UriBuilder(ConfigurationManager.AppSettings["spoolerAccessBaseAddress"]) { Host = Dns.GetHostEntry("localhost").HostName }.Uri;
            SpoolFolder = SpoolerController.StorageLocation;
            Directory.CreateDirectory(SpoolFolder);
        }

        public T Channel<T>(string address)
        {
            return new ChannelFactory<T>(Binding(), new EndpointAddress(new Uri(BaseAddress, address))).CreateChannel();
        }

        /// <summary>
        /// The device side: the spooler contract's own client.
        /// </summary>
        public spoolerClient Device()
        {
            return new spoolerClient(Binding(), new EndpointAddress(new Uri(BaseAddress, "spooler")));
        }

        private static BasicHttpBinding Binding()
        {
            BasicHttpBinding binding = new BasicHttpBinding { MaxReceivedMessageSize = 1 << 20 };
            binding.ReaderQuotas.MaxArrayLength = 1 << 20;
            return binding;
        }

        public void Dispose()
        {
            Talmezo.Server.SpoolerService.Hosting.Stop(null);
            foreach (string store in Stores)
            {
                X509Store x509Store = new X509Store(store, StoreLocation.LocalMachine);
                x509Store.Open(OpenFlags.ReadWrite);
                x509Store.Remove(m_certificate);
                x509Store.Close();
            }
            try { Directory.Delete(DataPath, true); } catch (IOException) { }
        }
    }

    [CollectionDefinition("Spooler")]
    public class SpoolerCollection : ICollectionFixture<SpoolerHost>
    {
    }

    /// <summary>
    /// A print user: the access token a device gets at login (the form the spooler's token reader takes) and the password
    /// token the printer driver puts into the job's PJL header (KLOGINPWD); both name the user's MOID.
    /// </summary>
    public class PrintUser
    {
        public readonly byte[] Moid = Guid.NewGuid().ToByteArray();
        public readonly USER_TOKEN_ENTRY Token;

        public PrintUser()
        {
            long now = DateTime.Now.Ticks / 600000000;
            string token = string.Format("1.0&LORNEBEX|user&{0}|client|ref|127.0.0.1||{1}|{2}|3", Hex(Moid), now + 60, now);
            Token = new USER_TOKEN_ENTRY { user_token = ProtectionService.Instance.TokenGenerator.Encrypt(token) };
        }

        public string PasswordToken
        {
            get { return Hex(ProtectionService.Instance.PasswordTokenGenerator.Encrypt(Moid.Concat(Encoding.ASCII.GetBytes("pwd-hash")).ToArray())); }
        }

        private static string Hex(byte[] bytes)
        {
            return BitConverter.ToString(bytes).Replace("-", "").ToLowerInvariant();
        }
    }

    /// <summary>
    /// A spooled PJL job as the spooler stores it: header with the owner's password token, job name and paper, page data,
    /// footer with page counts and settings.
    /// </summary>
    public class SpoolJob
    {
        public const string EnterLanguage = "@PJL ENTER LANGUAGE=PCLXL\r\n";
        public readonly string Id = Guid.NewGuid().ToString();
        public readonly string Path;
        public readonly string Head;
        public readonly string Tail;
        public readonly byte[] Body;

        public SpoolJob(SpoolerHost host, PrintUser owner, string name, string paper = "A4", int bodySize = 3000, string extraHeader = "")
        {
            Path = System.IO.Path.Combine(host.SpoolFolder, Id + ".prn");
            Head = "\u001b%-12345X@PJL JOB\r\n@PJL SET KLOGINPWD=\"" + owner.PasswordToken + "\"\r\n@PJL SET JOBNAME=\"" + name + "\"\r\n"
                + "@PJL SET USERNAME=\"user\"\r\n@PJL COMMENT !R! CMNT Paper=" + paper + ";\r\n" + extraHeader;
            Body = Enumerable.Range(0, bodySize).Select(i => (byte)(i % 251)).ToArray();
            Tail = "\u001b%-12345X@PJL COMMENT !R! CMNT Color=1, Mono=2;\r\n@PJL COMMENT !R! CMNT Colormode=FULL_COLOR;\r\n"
                + "@PJL COMMENT !R! CMNT Duplex=DUPLEX;\r\n@PJL EOJ\r\n\u001b%-12345X";
            File.WriteAllBytes(Path, Bytes(Head + EnterLanguage, Body, Tail));
        }

        public string DeviceId
        {
            get { return Id.Replace("-", ""); }
        }

        public static byte[] Bytes(string head, byte[] body, string tail)
        {
            return Encoding.ASCII.GetBytes(head).Concat(body).Concat(Encoding.ASCII.GetBytes(tail)).ToArray();
        }
    }
}
