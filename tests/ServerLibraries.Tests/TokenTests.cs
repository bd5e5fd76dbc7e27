using System;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using Privovio.Base.Protection;
using Teldatra.Server.TokenManage;
using SpoolerTokens = Talmezo.Server.TokenManage.TokenController;
using Xunit;

namespace ServerLibraries.Tests
{
    /// <summary>
    /// Installs the test access-token certificate (named in App.config) with its private key in LocalMachine\My, where the
    /// token generator looks for it (under Mono with its certmgr tool, which keeps the key beside the certificate).
    /// </summary>
    public sealed class TokenCertificateFixture : IDisposable
    {
        private readonly X509Certificate2 m_certificate;

        public TokenCertificateFixture()
        {
            string pfx = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "token-cert.pfx");
            m_certificate = new X509Certificate2(pfx, "test", X509KeyStorageFlags.MachineKeySet | X509KeyStorageFlags.PersistKeySet);
            if (Type.GetType("Mono.Runtime") != null)
            {
                using (Process certmgr = Process.Start(new ProcessStartInfo("certmgr", "-add -c -m -p test My \"" + pfx + "\"") { UseShellExecute = false, RedirectStandardOutput = true }))
                {
                    certmgr.StandardOutput.ReadToEnd();
                    certmgr.WaitForExit();
                }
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
            store.Remove(m_certificate);
            store.Close();
        }
    }

    public class TokenTests : IClassFixture<TokenCertificateFixture>
    {
        // A token issued (encrypted as the user access service issues it) is validated once and then served from the store.
        [Fact]
        public void IssuedTokenIsValidated()
        {
            string token = Issue("1.0", "LORNEBEX", DateTime.Now, DateTime.Now.AddMinutes(30));

            TokenController.TokenInfo info = TokenController.GetTokenInfo(token);

            Assert.NotNull(info);
            Assert.Equal("1.0", info.VersionNumber);
            Assert.Equal("LORNEBEX", info.VersionType);
            Assert.Equal("5f4dcc3b5aa765d61d8327deb882cf99", info.Moid);
            Assert.Equal("1234", info.ClientID);
            Assert.Equal("00-11-22-33-44-55", info.ClientMacAddress);
            Assert.Equal("127.0.0.1:9000", info.IssuerIpAddress);
            Assert.Equal("3", info.DeviceVersion);
            Assert.True(info.ExpirationDateTime > DateTime.Now);
            Assert.Same(info, TokenController.GetTokenInfo(token));

            TokenController.RemoveToken(token);
            TokenController.TokenInfo again = TokenController.GetTokenInfo(token);
            Assert.NotNull(again);
            Assert.NotSame(info, again);
        }

        // An expired token, one issued more than a day ago and one of another issuer type are not valid.
        [Fact]
        public void ExpiredOldOrForeignTokenIsRefused()
        {
            Assert.Null(TokenController.GetTokenInfo(Issue("1.0", "LORNEBEX", DateTime.Now.AddMinutes(-30), DateTime.Now)));
            Assert.Null(TokenController.GetTokenInfo(Issue("1.0", "LORNEBEX", DateTime.Now.AddDays(-2), DateTime.Now.AddDays(1))));
            Assert.Null(TokenController.GetTokenInfo(Issue("1.0", "OTHER", DateTime.Now, DateTime.Now.AddMinutes(30))));
        }

        // The spooler checks the same tokens with its own controller and knows the user by the token's object id hash.
        [Fact]
        public void SpoolerValidatesIssuedTokenByIssueDate()
        {
            SpoolerTokens.TokenInfo info = SpoolerTokens.GetTokenInfo(Issue("1.0", "LORNEBEX", DateTime.Now, DateTime.Now.AddMinutes(30)));

            Assert.NotNull(info);
            Assert.Equal("5f4dcc3b5aa765d61d8327deb882cf99", info.UniqueUserID);
            Assert.Equal("1234", info.ClientID);
            Assert.Equal("127.0.0.1:9000", info.IpAddress);
            Assert.Null(SpoolerTokens.GetTokenInfo(Issue("1.0", "LORNEBEX", DateTime.Now.AddDays(-2), DateTime.Now.AddDays(1))));
        }

        private static string Issue(string version, string type, DateTime issued, DateTime expires)
        {
            TokenController.TokenInfo token = new TokenController.TokenInfo();
            token.VersionNumber = version;
            token.VersionType = type;
            token.DeviceVersion = "3";
            token.Username = "jdoe";
            token.Moid = "5f4dcc3b5aa765d61d8327deb882cf99";
            token.ClientID = "1234";
            token.ClientMacAddress = "00-11-22-33-44-55";
            token.IssuerIpAddress = "127.0.0.1:9000";
            token.UserPrivilege = string.Empty;
            token.IssueDateTime = issued;
            token.ExpirationDateTime = expires;
            return ProtectionService.Instance.TokenGenerator.Encrypt(token.ToString());
        }
    }
}
