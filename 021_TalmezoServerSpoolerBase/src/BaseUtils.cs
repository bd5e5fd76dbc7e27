/*
 * Reads the caller's identity from the current WCF operation: user names, primary SID, admin
 * status and client address. Raw claim names can be plain Windows logins or "<Data>"-prefixed
 * product accounts, and several names can be joined in one claim. Each name is normalized to
 * "domain\login" in lower case, with domains resolved through Active Directory and kept in a
 * shared, locked cache. The claim readers depend on OperationContext.Current, so they only work
 * inside a service call. The other helpers cover sleeping, finding the local address and finding
 * the DNS suffix, and need no call context.
 */
using System;
using System.Collections.Generic;
using System.IdentityModel.Claims;
using System.ServiceModel;
using log4net;
using Privovio.Base.Configuration;
using Talmezo.Server.SpoolerBase.PolicyServiceSettings;
using System.Diagnostics;
using System.Threading;
using System.Net;
using System.Net.Sockets;
using System.Linq;
using System.Net.NetworkInformation;
using System.DirectoryServices.ActiveDirectory;

namespace Talmezo.Server.SpoolerBase
{
    /// <summary>
    /// Utilities classes
    /// </summary>
    public class BaseUtils
    {
        static readonly ILog log = LogManager.GetLogger(typeof(BaseUtils));

        //WindowsUsername
        const string m_s_UsernameClaimUri = "http://schemas.xmlsoap.org/ws/2005/05/identity/claims/name";
        const string m_s_MoidClaimUri = "http://schemas.xmlsoap.org/ws/2005/05/identity/claims/primarysid";
        const string m_s_GivennameClaimUri = "http://schemas.xmlsoap.org/ws/2005/05/identity/claims/givenname";
        /// <summary>
        /// Claim whose type is built from RULE_SA_CONFIGURATION and whose value is RULE_VALUE_ON;
        /// IsAdmin looks for it in the caller's claim sets.
        /// </summary>
        static readonly Claim m_adminClaim;
        static readonly string m_s_RuleSaConfigurationUri;
        /// <summary>
        /// Cache from lower-cased, trimmed domain names to resolved domain names, shared by all
        /// threads and read or written only under a lock on itself.
        /// </summary>
        static readonly Dictionary<String, String> m_domainAlias;

        static BaseUtils()
        {
            m_s_RuleSaConfigurationUri = String.Format("http://schemas.xmlsoap.org/ws/2005/05/identity/claims/{0}", PolicyServiceConstants.RULE_SA_CONFIGURATION);
            m_adminClaim = new Claim(m_s_RuleSaConfigurationUri, PolicyServiceConstants.RULE_VALUE_ON, Rights.PossessProperty);

            m_domainAlias = new Dictionary<string, String>();
            m_domainAlias.Add(string.Empty, ".");
        }

        private static string ToIPv4(string ip)
        {
            IPAddress ipAddress = IPAddress.Parse(ip);
            if (ipAddress.AddressFamily == AddressFamily.InterNetworkV6)
            {
                IPHostEntry address = Dns.GetHostEntry(ipAddress);
                foreach (IPAddress hostAddress in address.AddressList)
                {
                    if (hostAddress.AddressFamily == AddressFamily.InterNetwork)
                        return hostAddress.ToString();
                }
                return string.Empty;
            }
            return ip;

        }

        /// <summary>
        /// Determine whether the current username is a Windows Integrated account or a product account.
        /// </summary>
        /// <returns></returns>
        private static bool IsWindowsAuthentication(Claim nameClaim)
        {
            try
            {
                string sUserName = nameClaim.Resource as string;
                // Only a name that begins with "<Data>" counts as a product account; any
                // exception, such as a null resource, is also treated as not Windows.
                if (0 == sUserName.IndexOf("<Data>"))
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch
            {
                return false;
            }
        }

        private static string GetUsername(Claim claim)
        {
            string sUserName = claim.Resource as string;
            String username = string.Empty;
            if (!IsWindowsAuthentication(claim))
            {
                // Product accounts carry a serialized Data payload, and the login is read from its
                // "username" entry.
                Data data = new Data();
                data.LoadStr(sUserName);
                username = (string)data.Get("username");
            }
            else
            {
                username = sUserName;
            }
            return username;
        }

        /// <summary>
        /// Retrieves the usernames from the security claims
        /// </summary>
        /// <returns></returns>
        public static string[] RetrieveUsernames()
        {
            try
            {
                // The first claim of the name type in any claim set decides the result; later name
                // claims are ignored.
                foreach (ClaimSet cs in OperationContext.Current.ServiceSecurityContext.AuthorizationContext.ClaimSets)
                {
                    foreach (Claim claim in cs)
                    {
                        if (false == string.IsNullOrEmpty(claim.ClaimType) && claim.ClaimType.Equals(m_s_UsernameClaimUri))
                        {
                            string s_username = GetUsername(claim);
                            return ExtractUsernames(s_username);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                if (log.IsDebugEnabled)
                {
                    log.Debug("SpoolerServer: BaseUtils.RetrieveUsername(): Error retrieving username from the claim - can be ignore", e);
                }
            }
            // Null means no name claim was found or the lookup threw, for example when there is no
            // current operation context.
            return null;
        }

        /// <summary>
        /// Retrieves a moid from the security claims
        /// </summary>
        /// <returns></returns>
        public static string RetrieveMoid()
        {
            // Stays empty when no primary SID claim exists or the lookup fails.
            string s_moid = string.Empty;
            try
            {
                foreach (ClaimSet cs in OperationContext.Current.ServiceSecurityContext.AuthorizationContext.ClaimSets)
                {
                    foreach (Claim claim in cs)
                    {
                        if (false == string.IsNullOrEmpty(claim.ClaimType) && claim.ClaimType.Equals(m_s_MoidClaimUri))
                        {
                            s_moid = claim.Resource as string;
                            return s_moid;
                        }
                    }
                }
            }
            catch (Exception e)
            {
                if (log.IsDebugEnabled)
                {
                    log.Debug("SpoolerServer: BaseUtils.RetrieveMoid(): Error retrieving moid", e);
                }
            }
            return s_moid;
        }

        public static string[] ExtractUsernames(string s_usernames)
        {
            if (null != s_usernames)
            {
                List<String> users = new List<String>();
                // Names are joined by the "#$%&" separator, and empty pieces are dropped. For
                // example, "DOM\Bob#$%&alice" gives "dom\bob" and ".\alice", assuming the dom
                // lookup fails.
                string[] usernames = s_usernames.Split(new string[] { "#$%&" }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string name in usernames)
                {
                    users.Add(RequestStandardOwnerName(name));
                }

                return users.ToArray();
            }
            return null;
        }

        public static string RetrieveDefautUsername()
        {
            string[] usernames = RetrieveUsernames();
            // Falls back to an empty string when RetrieveUsernames returns null or an empty array.
            return (usernames != null && usernames.Length > 0) ? usernames[0] : string.Empty;
        }

        private static void ExtractDomainName(ref String login, ref String domain)
        {
            // input format as below
            // DOMAIN\user > DOMAIN, user
            // user@DOMAIN > DOMAIN, user
            // user > "", user

            if (login.Contains("@"))  // new format
            {
                string[] es = login.Split('@');
                if (2 == es.Length)
                {
                    domain = es[1].Trim();
                    login = es[0].Trim();
                }
            }
            if (login.Contains("\\"))
            {
                string[] es = login.Split('\\');
                if (2 == es.Length)
                {
                    domain = es[0].Trim();
                    login = es[1].Trim();
                }
                else if (3 == es.Length) //old format (shouldn't happen)
                {
                    domain = es[0].Trim();
                    login = es[2].Trim();
                }
            }
        }

        private static String ResolveDomainAlias(String DomainName)
        {
            // The cache key is lower-cased and trimmed, but the directory lookup below uses the
            // name as it was passed.
            string search = DomainName.ToLower().Trim();

            lock (m_domainAlias)
            {
                if (m_domainAlias.ContainsKey(search))
                    return m_domainAlias[search];
            }

            try
            {
                // The directory query runs outside the lock, so two threads may resolve the same
                // domain at once; the second write just overwrites the same key.
                DirectoryContext context = new DirectoryContext(DirectoryContextType.Domain, DomainName);
                Domain domain = Domain.GetDomain(context);
                string s_Name = domain.Name.ToLower();
                lock (m_domainAlias)
                {
                    m_domainAlias[search] = s_Name;
                }
                return s_Name;
            }
            catch
            {
                // A failed lookup returns the normalized input and is not cached, so the next call
                // tries Active Directory again.
                return search;
            }
        }

        //Domain\\LoginName
        public static string RequestStandardOwnerName(string s_resource)
        {
            // Lower-cases first. For example, "Alice@Corp" gives login "alice" and domain "corp",
            // and the result is the resolved name of corp, or "corp" itself, followed by "\alice".
            string login = s_resource.ToLower();
            string domain = string.Empty;
            ExtractDomainName(ref login, ref domain);
            string domainAlias = ResolveDomainAlias(domain);
            return string.Format("{0}\\{1}", domainAlias, login);
        }

        public static bool IsAdmin()
        {
            // Calls over a named-pipe endpoint are treated as admin without checking claims.
            if (OperationContext.Current.EndpointDispatcher.EndpointAddress.Uri.Scheme == "net.pipe")
            {
                return true;
            }

            // Any claim set that holds a claim equal to the admin claim grants admin rights.
            return OperationContext.Current.ServiceSecurityContext.AuthorizationContext.ClaimSets.Any(
                set =>
                {
                    return set.ContainsClaim(m_adminClaim);
                });
        }

        public static string RetrieveClientIP()
        {
            OperationContext ctx = OperationContext.Current;
            System.ServiceModel.Channels.MessageProperties properties = ctx.IncomingMessageProperties;
            // Reads the remote endpoint property that the transport adds to incoming messages and
            // returns its address text.
            System.ServiceModel.Channels.RemoteEndpointMessageProperty endpointProperty = properties[System.ServiceModel.Channels.RemoteEndpointMessageProperty.Name] as System.ServiceModel.Channels.RemoteEndpointMessageProperty;
            return endpointProperty.Address;
        }

        public static void ThreadSleep(int milliseconds)
        {
            Stopwatch watch = new Stopwatch();
            watch.Start();

            // Thread.Sleep can return early, so the loop sleeps again for the time left. For
            // example, with 100 ms, waking at 95 ms leads to another 5 ms sleep. Zero or a
            // negative value returns at once.
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                int remaining = milliseconds - (int)watch.ElapsedMilliseconds;
                Thread.Sleep(remaining >= 0 ? remaining : 0);
            }

            watch.Stop();
        }

        public static string GetLocalIpAddress()
        {
            // 169.254.x.x is the IPv4 link-local range, which is self-assigned when no address is
            // configured, so it is skipped.
            const string ignorePrefix = "169.254";
            string localip = "?";
            IPHostEntry host;
            host = Dns.GetHostEntry(Dns.GetHostName());
            foreach (IPAddress ip in host.AddressList)
            {
                if (ip.AddressFamily == AddressFamily.InterNetwork)
                {
                    if (!IPAddress.IsLoopback(ip)
                        && (!ip.ToString().StartsWith(ignorePrefix)))
                    {
                        // The loop keeps overwriting, so the last suitable IPv4 address in the
                        // host list is the one returned.
                        localip = ip.ToString();
                    }
                }
            }
            // IPv6 is used only when no usable IPv4 address exists; "?" is returned when neither
            // kind is found.
            if (localip == "?")
            {
                foreach (IPAddress ip in host.AddressList)
                {
                    if (ip.AddressFamily == AddressFamily.InterNetworkV6)
                    {
                        if (!IPAddress.IsLoopback(ip))
                        {
                            // Exclude scope suffix
                            string[] tokens = ip.ToString().Split(new char[] { '%' });
                            // Brackets make the IPv6 address usable inside a host:port string.
                            localip = "[" + tokens[0] + "]";
                        }
                    }
                }
            }
            return localip;
        }

        public static string GetConnectionSpecificDNSSuffix()
        {
            // Removes the IPv6 brackets so the address can be compared with interface addresses. A
            // "?" result matches nothing and falls through to the machine domain.
            string ipAddress = GetLocalIpAddress().Trim('[', ']');
            NetworkInterface[] networkInterfaces = NetworkInterface.GetAllNetworkInterfaces();
            // Find UnicastIPAddressInformation
            foreach (NetworkInterface networkInterface in networkInterfaces)
            {
                IPInterfaceProperties iPInterfaceProperties = networkInterface.GetIPProperties();
                UnicastIPAddressInformationCollection unicasts = iPInterfaceProperties.UnicastAddresses;
                if (unicasts != null)
                {
                    foreach (UnicastIPAddressInformation unicast in unicasts)
                    {
                        // The scope suffix is stripped before comparing, matching the format
                        // produced by GetLocalIpAddress.
                        if (unicast.Address.ToString().Split('%')[0].Equals(ipAddress))
                        {
                            return iPInterfaceProperties.DnsSuffix;
                        }
                    }
                }
            }

            // Falls back to the machine's domain name when no interface owns the local address.
            return IPGlobalProperties.GetIPGlobalProperties().DomainName;
        }

    }
}
