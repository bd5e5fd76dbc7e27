/*
 * Runs the certificate tool's commands through CertManager.Start with the same argument lists a
 * user would type, working inside a temporary directory that is removed after each test. A
 * CaptureLoggerFactory appends every formatted log message to _log, so the tests read a command's
 * text or JSON output from that list. CreateCa and CreateSignedLeaf build a CA and a CA-signed
 * leaf that most tests start from, and RunJson adds --output json and returns the data part of the
 * last JSON message. One test writes into the real CurrentUser certificate stores and removes what
 * it added in a finally block.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using Certificates.BouncyCastle;
using Certificates.Extensions;
using CertificatesTool;
using CertificatesTool.CmdCommand;
using CertificatesTool.Output;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json.Linq;
using Org.BouncyCastle.Asn1.X509;
using Xunit;

namespace Certificates.Tests
{
    /// <summary>
    /// Each command run through CertManager.Start as Program.Main runs it; what the commands log is caught by the logger factory
    /// a host may hand to CertManager.
    /// </summary>
    public class CertManagerTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance of the class for each test, so each test gets its own
        /// directory, and Dispose deletes it recursively with everything the commands wrote.
        /// </summary>
        private readonly string _dir = Directory.CreateTempSubdirectory("certtool-tests").FullName;
        private readonly List<string> _log = new();

        public void Dispose() => Directory.Delete(_dir, true);

        private string F(string name) => Path.Combine(_dir, name);

        /// <summary>
        /// Each run builds a new CertManager, but all of them log into the same _log, so messages
        /// build up across runs until a test clears the list.
        /// </summary>
        private int Run(params string[] args) => new CertManager(new CaptureLoggerFactory(_log)).Start(args);

        /// <summary>Runs with --output json and gives the "data" of the JSON written out.</summary>
        private JToken RunJson(int expectedCode, params string[] args)
        {
            // Clearing first means the JSON found below comes from this run and not from an
            // earlier command in the same test.
            _log.Clear();
            Assert.Equal(expectedCode, Run(args.Append("--output").Append("json").ToArray()));
            // Takes the last message that starts with "{", so any plain-text lines logged before
            // the JSON are skipped; Last throws if the run logged no JSON at all.
            var json = JObject.Parse(_log.Last(x => x.StartsWith("{")));
            // The code field in the JSON must match the exit code that Start returned.
            Assert.Equal(expectedCode, (int)json["code"]);
            return json["data"];
        }

        private void CreateCa()
        {
            // A CA certificate valid for 365 days, with its key in a separate ca.key file; the 365
            // days limit the sign run at the end of Csr_And_Sign_IssueCertificateByCa.
            Assert.Equal(0, Run("self-signed", "--ca", "-o", F("ca.pem"), "-k", F("ca.key"), "-s", "CN=Test CA, O=Test", "-d", "365"));
        }

        /// <summary>
        /// leaf0.pem is made only to get the key in leaf.key, and it is also reused later as an
        /// issuer that is not a CA. The CSR takes a new subject and two alternative names, and the
        /// CA signs it for 30 days into leaf.pem.
        /// </summary>
        private void CreateSignedLeaf()
        {
            CreateCa();
            Assert.Equal(0, Run("self-signed", "-o", F("leaf0.pem"), "-k", F("leaf.key"), "-s", "CN=leaf"));
            Assert.Equal(0, Run("csr", "-in", F("leaf.key"), "-o", F("leaf.csr"), "-s", "CN=leaf.example.com, O=Test", "-a", "DNS:leaf.example.com, IP:127.0.0.1"));
            Assert.Equal(0, Run("sign", "-in", F("leaf.csr"), "-i", F("ca.pem"), "-ik", F("ca.key"), "-o", F("leaf.pem"), "-d", "30"));
        }

        /// <summary>
        /// Reads every PEM certificate in the file, in file order, with a password finder built
        /// from null; the out value is discarded.
        /// </summary>
        private static List<Org.BouncyCastle.X509.X509Certificate> Load(string file)
            => file.LoadPemCertificates(new PasswordFinder(null), out _);

        [Fact]
        public void SelfSigned_CreatesCaOrEndCertificate()
        {
            CreateCa();
            Assert.Equal(0, Run("self-signed", "-o", F("leaf.pem"), "-s", "CN=leaf", "-d", "10"));

            var ca = Load(F("ca.pem")).Single();
            Assert.True(ca.IsCA());
            Assert.True(ca.IsSelfSigned());
            Assert.NotNull(F("ca.key").LoadPrivateKeyPEM());

            var leaf = Load(F("leaf.pem")).Single();
            Assert.False(leaf.IsCA());
            Assert.Equal(TimeSpan.FromDays(10), leaf.NotAfter - leaf.NotBefore);
            Assert.NotNull(F("leaf.pem").LoadPrivateKeyPEM()); // no key file: the key is written beside the certificate

            // the target is not overwritten
            Assert.Equal(WellKnownExitCodes.FileOverwriteError, Run("self-signed", "-o", F("leaf.pem"), "-s", "CN=leaf"));
        }

        [Fact]
        public void Csr_And_Sign_IssueCertificateByCa()
        {
            CreateSignedLeaf();

            var csr = F("leaf.csr").LoadCSRfromPEM();
            // BouncyCastle prints the subject with "," and no space, so the "CN=leaf.example.com,
            // O=Test" typed into the csr command is compared in that form.
            Assert.Equal("CN=leaf.example.com,O=Test", csr.GetCertificationRequestInfo().Subject.ToString());
            Assert.True(csr.Verify());

            var chain = Load(F("leaf.pem"));
            // sign writes the issued certificate first and the CA certificate after it, so the
            // file holds a chain of two.
            Assert.Equal(2, chain.Count);
            Assert.Equal("CN=Test CA,O=Test", chain[0].IssuerDN.ToString());
            // Verify throws when the signature does not match the CA's public key, so it needs no
            // Assert around it.
            chain[0].Verify(Load(F("ca.pem")).Single().GetPublicKey());
            // The alternative names come back in the order given to -a: the DNS name first, then
            // the IP address.
            Assert.Equal(new[] { "leaf.example.com", "127.0.0.1" }, chain[0].GetAlternativeNamesAsGeneralNames().Select(x => x.ToStringByGeneralName()));
            Assert.Equal(TimeSpan.FromDays(30), chain[0].NotAfter - chain[0].NotBefore);

            // an ECDSA request is signed by the RSA CA with the CA's own key type
            Assert.Equal(0, Run("self-signed", "-o", F("ec0.pem"), "-k", F("ec.key"), "-s", "CN=ec", "-sa", "SHA256WithECDSA", "-rb", "256"));
            Assert.Equal(0, Run("csr", "-in", F("ec.key"), "-o", F("ec.csr"), "-s", "CN=ec.example.com", "-sa", "SHA256WithECDSA"));
            Assert.Equal(0, Run("sign", "-in", F("ec.csr"), "-i", F("ca.pem"), "-ik", F("ca.key"), "-o", F("ec.pem"), "-d", "30"));
            Load(F("ec.pem"))[0].Verify(Load(F("ca.pem")).Single().GetPublicKey());

            // FOO is not a known alternative-name tag, so the csr command refuses the input.
            Assert.Equal(WellKnownExitCodes.InputParametersMismatch, Run("csr", "-in", F("leaf.key"), "-o", F("x.csr"), "-s", "CN=x", "-a", "FOO:x"));
            // leaf0.pem is self-signed but not a CA, so it cannot act as an issuer.
            Assert.Equal(WellKnownExitCodes.NoTrustedOrInvalidCACertificate, Run("sign", "-in", F("leaf.csr"), "-i", F("leaf0.pem"), "-ik", F("leaf.key"), "-o", F("x.pem")));
            // A 1000-day validity would run past the CA's own 365 days; the command refuses this
            // with the same code as an invalid CA.
            Assert.Equal(WellKnownExitCodes.NoTrustedOrInvalidCACertificate, Run("sign", "-in", F("leaf.csr"), "-i", F("ca.pem"), "-ik", F("ca.key"), "-o", F("x.pem"), "-d", "1000"));
        }

        [Fact]
        public void SelfSigned_DefaultKeyIs2048Bits()
        {
            Assert.Equal(0, Run("self-signed", "-o", F("k.pem"), "-s", "CN=k"));
            // The cast throws if the key is not RSA, so this line also checks that the default
            // algorithm is RSA as well as checking the 2048-bit modulus.
            Assert.Equal(2048, ((Org.BouncyCastle.Crypto.Parameters.RsaKeyParameters)Load(F("k.pem")).Single().GetPublicKey()).Modulus.BitLength);
        }

        [Fact]
        public void Csr_FromCertificateAndKeyFile_TakesItsSubjectAndAlternativeNames()
        {
            CreateSignedLeaf();
            // convert with -ik writes the certificate and its key into one file, both.pem, which
            // the next csr run takes as its only input.
            Assert.Equal(0, Run("convert", "-in", F("leaf.pem"), "-ik", F("leaf.key"), "-o", F("both.pem")));

            // No -s or -a is passed, so the subject and the alternative names must come from the
            // certificate in both.pem, as the checks on the renewed certificate show.
            Assert.Equal(0, Run("csr", "-in", F("both.pem"), "-o", F("renew.csr")));
            Assert.Equal(0, Run("sign", "-in", F("renew.csr"), "-i", F("ca.pem"), "-ik", F("ca.key"), "-o", F("renew.pem"), "-d", "30"));
            var renewed = Load(F("renew.pem"))[0];
            Assert.Equal("CN=leaf.example.com,O=Test", renewed.SubjectDN.ToString());
            Assert.Equal(new[] { "leaf.example.com", "127.0.0.1" }, renewed.GetAlternativeNamesAsGeneralNames().Select(x => x.ToStringByGeneralName()));
        }

        [Fact]
        public void SubjectWithoutCommonName_InfoAndConvert()
        {
            // The subject has O and C but no CN; both info and the conversion to PFX must still
            // succeed.
            Assert.Equal(0, Run("self-signed", "-o", F("org.pem"), "-k", F("org.key"), "-s", "O=Test, C=CZ"));
            Assert.Equal(0, Run("info", "-in", F("org.pem")));
            Assert.Equal(0, Run("convert", "-in", F("org.pem"), "-ik", F("org.key"), "-o", F("org.pfx")));
        }

        [Fact]
        public void Convert_PemAndKeyToPfxAndBack()
        {
            CreateSignedLeaf();
            // The password file ends in a newline, and the PFX below opens with "s3cret", so the
            // trailing newline is not taken as part of the password.
            File.WriteAllText(F("pwd.txt"), "s3cret\n");

            Assert.Equal(0, Run("convert", "-in", F("leaf.pem"), "-ik", F("leaf.key"), "-o", F("leaf.pfx"), "-op", F("pwd.txt")));
            using (var pfx = X509CertificateLoader.LoadPkcs12FromFile(F("leaf.pfx"), "s3cret"))
            {
                Assert.True(pfx.HasPrivateKey);
                // .NET prints the relative distinguished names in reverse order and separated by
                // ", ", so the same subject reads differently from BouncyCastle's form above.
                Assert.Equal("O=Test, CN=leaf.example.com", pfx.Subject);
            }

            // -ip reads the PFX password from the file, and -o and -ok split the content back into
            // a certificate file and a key file.
            Assert.Equal(0, Run("convert", "-in", F("leaf.pfx"), "-ip", F("pwd.txt"), "-o", F("back.pem"), "-ok", F("back.key")));
            // The whole chain, leaf and CA in the same order, must come back unchanged.
            Assert.Equal(Load(F("leaf.pem")), Load(F("back.pem")));
            Assert.Equal(F("leaf.key").LoadPrivateKeyPEM().Private, F("back.key").LoadPrivateKeyPEM().Private);

            // an encrypted .pem key needs an algorithm; an unknown output type is refused
            Assert.Equal(WellKnownExitCodes.MissingRequiredParameter, Run("convert", "-in", F("leaf.pfx"), "-ip", F("pwd.txt"), "-o", F("enc.pem"), "-op", F("pwd.txt")));
            Assert.Equal(0, Run("convert", "-in", F("leaf.pfx"), "-ip", F("pwd.txt"), "-o", F("enc.pem"), "-ok", F("enc.key"), "-op", F("pwd.txt"), "-oa", "AES_256-CFB"));
            // The encrypted key is read back with the same password file and must equal the
            // original private key.
            Assert.Equal(F("leaf.key").LoadPrivateKeyPEM().Private, F("enc.key").LoadPrivateKeyPEM(new FilePasswordFinder(F("pwd.txt"))).Private);
            Assert.Equal(WellKnownExitCodes.InputParametersMismatch, Run("convert", "-in", F("leaf.pfx"), "-ip", F("pwd.txt"), "-o", F("x.bin"), "-ot", "der"));
        }

        [Fact]
        public void Info_ShowsFileContentAndUsages()
        {
            CreateSignedLeaf();

            // Chain lists the leaf first and the CA second, as they are stored in leaf.pem.
            var data = RunJson(0, "info", "-in", F("leaf.pem"));
            Assert.Equal(new[] { "CN=leaf.example.com,O=Test", "CN=Test CA,O=Test" }, data["Chain"].Select(x => (string)x["Subject"]));
            Assert.Equal(new[] { false, true }, data["Chain"].Select(x => (bool)x["IsCa"]));
            Assert.Equal("DnsName", (string)data["Chain"][0]["AlternativeSubjectName"][0]["TagHumanName"]);

            // The info command recognises the kind of file: a CSR fills Request, and a key file
            // fills PrivateKey.
            Assert.NotNull(RunJson(0, "info", "-in", F("leaf.csr"))["Request"]);
            Assert.False(string.IsNullOrEmpty((string)RunJson(0, "info", "-in", F("leaf.key"))["PrivateKey"]));

            _log.Clear();
            // With -sa OpenSsl the output is logged as plain text lines such as "SubjectDN: …"
            // instead of JSON.
            Assert.Equal(0, Run("info", "-in", F("leaf.pem"), "-sa", "OpenSsl"));
            Assert.Contains(_log, x => x.Contains("SubjectDN: CN=leaf.example.com,O=Test"));

            // info keyusage and info ekeyusage list the names of key usages and extended key
            // usages.
            Assert.Contains("keyCertSign", RunJson(0, "info", "keyusage").Select(x => (string)x));
            Assert.Contains("serverAuth", RunJson(0, "info", "ekeyusage").Select(x => (string)x));
        }

        [Fact]
        public void Merge_MalformedInputGivesConvertingError()
        {
            CreateCa();
            File.WriteAllText(F("bad.der"), "not a certificate");
            var manager = new CertManager(new CaptureLoggerFactory(_log));
            // Builds a new command-line app on each call and registers the merge command on it,
            // then passes that app to Start in place of the default one.
            int Merge(string file)
            {
                var cmdApp = manager.CreateCommandLineApp(); // merge is not among CertManager's own commands: a host adds it
                // The logger factory handed to merge is built from manager.LoggerFactory, so
                // merge's messages also reach _log.
                new CmdCommand_Merge(new CommandLineContext(new LoggerFactoryFactory(manager.LoggerFactory)) { FormatManager = new OutputFormatManager() }).Configure(cmdApp);
                return manager.Start(new[] { "merge", "-i", F("ca.pem"), "-i", F(file), "-o", F("merged.pem") }, cmdApp);
            }

            // Merging ca.pem with itself succeeds; the text file cannot be read as a certificate,
            // so the second merge fails with CertificateConvertingError.
            Assert.Equal(0, Merge("ca.pem"));
            Assert.Equal(WellKnownExitCodes.CertificateConvertingError, Merge("bad.der"));
        }

        [Fact]
        public void VerifyKey_TellsWhetherKeyMatchesCertificate()
        {
            CreateSignedLeaf();
            // The answer is the bool in data; a key that does not match is still exit code 0, with
            // false as the answer.
            Assert.True((bool)RunJson(0, "verify", "key", "-in", F("leaf.pem"), "-k", F("leaf.key")));
            Assert.False((bool)RunJson(0, "verify", "key", "-in", F("leaf.pem"), "-k", F("ca.key")));
        }

        [Fact]
        public void VerifyTrust_And_WinStore_OnCurrentUserStores()
        {
            // Installs into the real CurrentUser Root and My stores, so the certificates are
            // loaded here for the finally block to remove them even if an assertion fails.
            CreateSignedLeaf();
            var name = "leaf.example.com";
            var leaf = X509CertificateLoader.LoadCertificateFromFile(F("leaf.pem"));
            var ca = X509CertificateLoader.LoadCertificateFromFile(F("ca.pem"));
            try
            {
                // The CA is not yet in Root, so the leaf's chain is reported UNTRUSTED, and the
                // command still exits with 0.
                Assert.Equal("UNTRUSTED", (string)RunJson(0, "verify", "trust", "-in", F("leaf.pem"), "-s"));

                Assert.Equal(0, Run("win-store", "install", "-in", F("ca.pem"), "-l", "CurrentUser", "-s", "Root"));
                Assert.Equal("TRUSTED", (string)RunJson(0, "verify", "trust", "-in", F("leaf.pem"), "-s"));

                // Installing with -k puts the private key in the store with the certificate; the
                // export below checks that the PFX has it.
                Assert.Equal(0, Run("win-store", "install", "-in", F("leaf.pem"), "-k", F("leaf.key"), "-l", "CurrentUser", "-s", "My"));
                _log.Clear();
                Assert.Equal(0, Run("win-store", "list", "-l", "CurrentUser", "-s", "My"));
                // Each listed line is the thumbprint, " | ", and a name, here the leaf's common
                // name.
                Assert.Contains($"{leaf.Thumbprint} | {name}", _log);

                var info = RunJson(0, "win-store", "info", "-l", "CurrentUser", "-s", "My", "-t", leaf.Thumbprint);
                Assert.Equal(leaf.Thumbprint, (string)info["Chain"][0]["Thumbprint"]);

                // Export finds the certificate by name and writes it to the -d directory as
                // "<name>.pfx", which opens with a null password.
                Assert.Equal(0, Run("win-store", "export", "-l", "CurrentUser", "-s", "My", "-n", name, "-d", F("export")));
                using (var exported = X509CertificateLoader.LoadPkcs12FromFile(F($"export/{name}.pfx"), null))
                {
                    Assert.Equal(leaf.Thumbprint, exported.Thumbprint);
                    Assert.True(exported.HasPrivateKey);
                }

                Assert.Contains("My", RunJson(0, "win-store", "store-names").Select(x => (string)x));
                Assert.Contains("CurrentUser", RunJson(0, "win-store", "locations").Select(x => (string)x));
            }
            finally
            {
                // Removes the leaf from My and the CA from Root in CurrentUser, undoing the two
                // installs above.
                foreach (var (store, cert) in new[] { (StoreName.My, leaf), (StoreName.Root, ca) })
                {
                    using var s = new X509Store(store, StoreLocation.CurrentUser);
                    s.Open(OpenFlags.ReadWrite);
                    s.Remove(cert);
                }
            }
        }

        [Theory]
        [InlineData("locations", "LocalMachine")]
        [InlineData("store-names", "Root")]
        [InlineData("keyusage", "digitalSignature")]
        [InlineData("ekeyusage", "clientAuth")]
        public void List_Enumerations(string command, string expected)
        {
            // The list command gives the same enumerations as the info and win-store subcommands
            // tested above.
            Assert.Contains(expected, RunJson(0, "list", command).Select(x => (string)x));
        }

        [Fact]
        public void List_Algorithms()
        {
            var data = RunJson(0, "list", "algorithms");
            // FullNames holds the algorithm names that -oa takes, such as AES_256-CFB used in
            // Convert_PemAndKeyToPfxAndBack.
            Assert.Contains("AES_256-CFB", data["FullNames"].Select(x => (string)x));
        }

        [Theory]
        [InlineData(-105, "self-signed", "-o", "x.pem")]                               // required --subject missing: help
        [InlineData(-105, "self-signed", "-o", "x.pem", "-s", "CN=x", "--bogus")]      // unknown option
        [InlineData(-105, "self-signed", "-o")]                                        // option without its value
        [InlineData(-105, "verify", "trust")]                                          // --in missing
        [InlineData(-101, "self-signed", "-o", "x.pem", "-s", "CN=x", "-nb", "never")] // not a date
        [InlineData(-101, "win-store", "list", "-l", "CurrentUser", "-s", "Nowhere")]  // not a store name
        [InlineData(-102, "win-store", "info", "-l", "CurrentUser", "-s", "My")]       // neither --name nor --thumb
        [InlineData(-100, "info", "-in", "missing.pem")]                               // no such file
        public void ParseErrors_GiveExitCodes(int expected, params string[] args)
        {
            // Arguments ending in .pem are moved into the test directory, so missing.pem is really
            // missing and x.pem is not written to the working directory.
            Assert.Equal(expected, Run(args.Select(x => x.EndsWith(".pem") ? F(x) : x).ToArray()));
        }

        [Fact]
        public void HostLoggerFactory_StaysOpenAcrossRuns()
        {
            // CreateLogger on a disposed LoggerFactory throws, so the last line checks that
            // CertManager left the host's factory undisposed after two runs.
            using var host = LoggerFactory.Create(_ => { });
            var manager = new CertManager(host);
            Assert.Equal(0, manager.Start(new[] { "self-signed", "-o", F("a.pem"), "-s", "CN=a" }));
            Assert.Equal(0, manager.Start(new[] { "list", "keyusage", "--output", "json" }));
            Assert.NotNull(host.CreateLogger("host"));
        }

        /// <summary>
        /// One object serves as both factory and logger: every category logs into the same list,
        /// every level is enabled, and Dispose does nothing, so the shared list is still filled
        /// after CertManager is done with the factory.
        /// </summary>
        private sealed class CaptureLoggerFactory : ILoggerFactory, ILogger
        {
            private readonly List<string> _log;

            public CaptureLoggerFactory(List<string> log) => _log = log;

            public ILogger CreateLogger(string categoryName) => this;

            public void AddProvider(ILoggerProvider provider) { }

            public void Dispose() { }

            public IDisposable BeginScope<TState>(TState state) => null;

            public bool IsEnabled(LogLevel logLevel) => true;

            /// <summary>
            /// Only the formatted message is kept; the level, event id and exception are dropped.
            /// </summary>
            public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception exception, Func<TState, Exception, string> formatter)
                => _log.Add(formatter(state, exception));
        }
    }
}
