/*
 * Checks the ProtectionService parts. These are access tokens encrypted and decrypted with the
 * certificate installed in LocalMachine\My, MD5 password hashes, stored-password protection,
 * reading public keys, and the secure file formatter reached through reflection. The assembly
 * attribute below applies to every test in this assembly, so ConfigurationTests also run one at a
 * time. TokenCertificateFixture installs the certificate once for ProtectionTests and removes it
 * again afterwards.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Reflection;
using System.Threading.Tasks;
using System.Security.Cryptography.X509Certificates;
using Privovio.Base.Protection;
using Xunit;

// Mono can crash when the machine store takes the token key while other tests run: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Server.Tests
{
    /// <summary>
    /// Installs the test access-token certificate (named in App.config) with its private key in LocalMachine\My, where the
    /// token generator looks for it: under Mono with its certmgr tool (the store keeps the key beside the certificate).
    /// </summary>
    public sealed class TokenCertificateFixture : IDisposable
    {
        private readonly X509Certificate2 m_certificate;

        public TokenCertificateFixture()
        {
            string pfx = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "token-cert.pfx");
            // MachineKeySet with PersistKeySet keeps the private key in the machine key store, so
            // it stays usable once the certificate is in the store.
            m_certificate = new X509Certificate2(pfx, "test", X509KeyStorageFlags.MachineKeySet | X509KeyStorageFlags.PersistKeySet);
            // Mono is detected by the presence of its runtime type.
            if (Type.GetType("Mono.Runtime") != null)
            {
                // -m targets the machine store, -p gives the pfx password and My names the store.
                // Standard output is read to the end before waiting, so a full output pipe cannot
                // block certmgr.
                using (Process certmgr = Process.Start(new ProcessStartInfo("certmgr", "-add -c -m -p test My \"" + pfx + "\"") { UseShellExecute = false, RedirectStandardOutput = true }))
                {
                    certmgr.StandardOutput.ReadToEnd();
                    certmgr.WaitForExit();
                }
                // On Mono certmgr does the install, so store.Add is skipped.
                return;
            }
            X509Store store = new X509Store(StoreName.My, StoreLocation.LocalMachine);
            store.Open(OpenFlags.ReadWrite);
            store.Add(m_certificate);
            store.Close();
        }

        public void Dispose()
        {
            X509Store store = new X509Store(StoreName.My, StoreLocation.LocalMachine);
            store.Open(OpenFlags.ReadWrite);
            // The same certificate is removed from LocalMachine\My whichever path installed it.
            store.Remove(m_certificate);
            store.Close();
        }
    }

    public class ProtectionTests : IClassFixture<TokenCertificateFixture>
    {
        // Short payloads go straight through the RSA key exchange, long ones (over 245 bytes for a 2048-bit key) through AES.
        [Theory]
        [InlineData(40)]
        [InlineData(1000)]
        public void AccessTokenRoundTrip(int length)
        {
            // length-6 x's plus the six-character tail make exactly length characters: 40 gives 34
            // x's and 1000 gives 994. The ü and € check that non-ASCII text survives the round
            // trip.
            string payload = new string('x', length - 6) + "ü€-end";
            ITokenGenerator generator = ProtectionService.Instance.TokenGenerator;

            string token = generator.Encrypt(payload);

            // Tokens are wrapped in <~ and ~>.
            Assert.StartsWith("<~", token);
            Assert.EndsWith("~>", token);
            Assert.Equal(payload, generator.Decrypt(token));
        }

        [Fact]
        public void TextThatIsNoTokenIsRefused()
        {
            ITokenGenerator generator = ProtectionService.Instance.TokenGenerator;

            // Plain text and text with the <~ ~> wrapping but no valid content both throw
            // FormatException.
            Assert.Throws<FormatException>(() => generator.Decrypt("not a token"));
            Assert.Throws<FormatException>(() => generator.Decrypt("<~9jqo^{}~>"));
        }

        [Fact]
        public void PasswordHashIsLowerHexMd5()
        {
            IHashGenerator md5 = ProtectionService.Instance.MD5HashGenerator;

            string hash = md5.GenerateHash("password");

            // The expected value is the 32-character lower-case hex MD5 of "password".
            Assert.Equal("5f4dcc3b5aa765d61d8327deb882cf99", hash);
            Assert.True(md5.IsHash(hash));
            // IsHash is false for plain text and for null, without throwing.
            Assert.False(md5.IsHash("password"));
            Assert.False(md5.IsHash(null));
        }

        [Fact]
        public void StoredPasswordRoundTripAndBadInput()
        {
            IPasswordProtector protector = ProtectionService.Instance.PasswordProtector;

            string stored = protector.Protect("smtp-secret");

            // The protected output is upper-case hex only and differs from the input.
            Assert.Matches("^[0-9A-F]+$", stored);
            Assert.NotEqual("smtp-secret", stored);
            Assert.Equal("smtp-secret", protector.Unprotect(stored));
            // Hex that is not protected data throws ProtectionException.
            Assert.Throws<ProtectionException>(() => protector.Unprotect("00112233"));
        }

        [Fact]
        public void PublicKeyIsReadFromCertificateWithoutPrivateKey()
        {
            X509Certificate2 withKey = new X509Certificate2(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "token-cert.pfx"), "test");
            // Exporting as Cert keeps only the public part, so publicOnly has no private key.
            X509Certificate2 publicOnly = new X509Certificate2(withKey.Export(X509ContentType.Cert));
            ProtectionUtils utils = new ProtectionUtils();

            Assert.False(publicOnly.HasPrivateKey);
            // GetPublicKey gives the same value from both certificates.
            Assert.Equal(utils.GetPublicKey(withKey), utils.GetPublicKey(publicOnly));
        }

        // The file formatter lends each run one of its ten pooled buffers; a file that fails to decrypt must give it back.
        [Fact]
        public void FilesStillEncryptAfterManyFilesFailedToDecrypt()
        {
            X509Certificate2 certificate = new X509Certificate2(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "token-cert.pfx"), "test");
            // SecureFileFormatter is not public, so it is found by name and built through its
            // non-public constructor, which takes the certificate. run invokes its non-public
            // Encrypt or Decrypt with a source and a target path.
            Type type = typeof(ProtectionService).Assembly.GetType("Privovio.Base.Protection.TokenEncryption.x509.SecureFileFormatter");
            object formatter = Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.NonPublic, null, new object[] { certificate }, null);
            Action<string, string, string> run = (method, from, to) =>
                type.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(formatter, new object[] { from, to });
            string dir = Path.Combine(Path.GetTempPath(), "Server.Tests.Files." + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                string plain = Path.Combine(dir, "plain.txt"), secure = Path.Combine(dir, "secure.bin"), broken = Path.Combine(dir, "broken.bin");
                File.WriteAllText(plain, "job data");
                // 29 zero bytes, which the formatter cannot decrypt.
                File.WriteAllBytes(broken, new byte[8 + 16 + 5]);

                // Runs on a separate long-running task, so a run stuck waiting for a buffer shows
                // up as the 30-second Wait returning false instead of hanging the test.
                Task work = Task.Factory.StartNew(() =>
                {
                    // Eleven failures, one more than the ten pooled buffers, so if each failed run
                    // kept its buffer the pool would be empty before Encrypt.
                    for (int i = 0; i < 11; i++)
                    {
                        Assert.ThrowsAny<Exception>(() => run("Decrypt", broken, Path.Combine(dir, "out.txt")));
                    }
                    // After all the failures, Encrypt and Decrypt must still complete.
                    run("Encrypt", plain, secure);
                    run("Decrypt", secure, Path.Combine(dir, "back.txt"));
                }, TaskCreationOptions.LongRunning);

                Assert.True(work.Wait(30000));
                // back.txt must hold the original text.
                Assert.Equal("job data", File.ReadAllText(Path.Combine(dir, "back.txt")));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
