/*
 * Caches decoded access tokens in a process-wide expiring dictionary, keyed by the raw token
 * string. GetTokenInfo returns a cached entry while it still passes VerifyToken and evicts it once
 * it fails. On a miss it decrypts and parses the token into a TokenInfo, and stores it only if it
 * verifies. TokenInfo reads a nine-field plaintext separated by '|', with times stored as whole
 * minutes since year 1. All state is static, so every caller shares one store.
 */
using ExpirableDictionary;
using Privovio.Base.Protection;
using log4net;
using System;
using System.Collections.Generic;
using System.Threading;

namespace Teldatra.Server.TokenManage
{
    public class TokenController
    {
        /// <summary>
        /// The static constructor gives entries a 15-minute default lifetime and an hourly sweep of
        /// expired items.
        /// </summary>
        private static readonly ExpirableItemDictionary<string, TokenInfo> m_tokenStore = null;
        private static Timer m_Timer = null;
        private static long cleanuptime = 60000; // 清除失效令牌时间
        private static readonly ILog log = LogManager.GetLogger(typeof(TokenController));

        static TokenController()
        {
            m_tokenStore = new ExpirableItemDictionary<string, TokenInfo>();
            m_tokenStore.DefaultTimeToLive = TimeSpan.FromMinutes(15);
            m_tokenStore.AutoClearExpiredItemsFrequency = TimeSpan.FromMinutes(60);
        }     

        /// <summary>
        /// A token that fails VerifyToken is never stored, so each later lookup of it decrypts it
        /// again and returns null again.
        /// </summary>
        internal static TokenInfo AddToken(string token)
        {
            TokenInfo s_tokenInfo = new TokenInfo(token);
            if (s_tokenInfo.VerifyToken())
            {
                m_tokenStore.Add(token, s_tokenInfo);
            }
            else
            {
               return null;
            }
            return s_tokenInfo;
        }

        /// <summary>
        /// 获取令牌信息
        /// </summary>
        /// <param name="token"></param>
        /// <returns></returns>
        public static TokenInfo GetTokenInfo(string token)
        {
            TokenInfo token_info = null;
            // A cached hit is re-verified on every call, because the cache lifetime is separate
            // from the token's own expiration and issue-time window.
            if (m_tokenStore.TryGetValue(token, out token_info))
            {
                if (token_info.VerifyToken())
                {
                    return token_info;
                }
                else
                {
                    // After eviction this call returns null; the next call with the same string
                    // misses the cache and decodes it again through AddToken.
                    m_tokenStore.Remove(token);
                    return null;
                }
            }
            
            return AddToken(token);
        }

        /// <summary>
        /// Evicts the cached entry only; presenting the same token again decodes it and caches it
        /// anew if it still verifies.
        /// </summary>
        public static void RemoveToken(string token)
        {
            m_tokenStore.Remove(token);
        }


        /// <summary>
        /// The internal constructor fills this from an encrypted token, while the public one leaves
        /// every field at its default so a caller can set properties and serialize with ToString.
        /// </summary>
        public class TokenInfo
        {
            private string m_s_version_number; // 版本号
            private string m_s_verison_type; // 版本类别

            private string m_s_username; // Windows用户名
            private string m_s_moid; // 桌面池标识(物理机标识)

            private string m_s_client_id; // 客户端标识
            private string m_s_client_mac_address; // 客户端Mac地址

            private string m_s_issuer_ip_address; // 签发IP地址

            private string m_s_user_privilege; // 角色

            private DateTime m_expirationtime; // 失效时间
            private DateTime m_issuetime; // 签发时间

            private string m_s_device_version;

            public TokenInfo()
            {
            }

            internal TokenInfo(string token)
            {
                InitToken(token);
            }

            public String VersionNumber
            {
                get
                {
                    return m_s_version_number;
                }
                set
                {
                    m_s_version_number = value;
                }
            }

            public string DeviceVersion
            {
                get
                {
                    return m_s_device_version;
                }
                set
                {
                    m_s_device_version = value;
                }
            }

            public String VersionType
            {
                get
                {
                    return m_s_verison_type;
                }
                set
                {
                    m_s_verison_type = value;
                }
            }

            public String Username
            {
                get
                {
                    return m_s_username;
                }
                set
                {
                    m_s_username = value;
                }
            }

            public String Moid
            {
                get
                {
                    return m_s_moid;
                }
                set
                {
                    m_s_moid = value;
                }
            }

            public String ClientID
            {
                get
                {
                    return m_s_client_id;
                }
                set
                {
                    m_s_client_id = value;
                }
            }

            public String ClientMacAddress
            {
                get
                {
                    return m_s_client_mac_address;
                }
                set
                {
                    m_s_client_mac_address = value;
                }
            }

            public String IssuerIpAddress
            {
                get
                {
                    return m_s_issuer_ip_address;
                }
                set
                {
                    m_s_issuer_ip_address = value;
                }
            }

            public String UserPrivilege
            {
                get
                {
                    return m_s_user_privilege;
                }
                set
                {
                    m_s_user_privilege = value;
                }
            }

            public DateTime ExpirationDateTime
            {
                get
                {
                    return m_expirationtime;
                }
                set
                {
                    m_expirationtime = value;
                }
            }

            public DateTime IssueDateTime
            {
                get
                {
                    return m_issuetime;
                }
                set
                {
                    m_issuetime = value;
                }
            }

            /// <summary>
            /// 初始化令牌
            /// </summary>
            /// <param name="token"></param>
            private void InitToken(string token)
            {
                string s_token = string.Empty;

                //使用通行证服务解密令牌
                s_token = ProtectionService.Instance.TokenGenerator.Decrypt(token);

                // Requires exactly nine fields and a first field equal to the fixed version
                // marker. Anything else leaves all fields at their defaults, and the default issue
                // time of DateTime.MinValue then makes VerifyToken return false.
                String[] Controller = s_token.Split('|');
                if (Controller.Length == 9)
                {
                    if (Controller[0] == "1.0&LORNEBEX")
                    {
                        // Field 0 joins version number and type with '&', and field 1 joins the
                        // user name and desktop-pool identifier the same way.
                        string[] str0 = Controller[0].Split('&');
                        string[] str1 = Controller[1].Split('&');
                        m_s_version_number = str0[0];
                        m_s_verison_type = str0[1];
                        m_s_username = str1[0];
                        m_s_moid = str1[1];
                        m_s_client_id = Controller[2];
                        m_s_client_mac_address = Controller[3];
                        m_s_issuer_ip_address = Controller[4];
                        m_s_user_privilege = Controller[5];
                        // Fields 6 and 7 hold the expiration and issue times as minute counts.
                        m_expirationtime = ConvertDateTime(Controller[6]);
                        m_issuetime = ConvertDateTime(Controller[7]);
                        m_s_device_version = Controller[8];
                    }
                }
            }

            /// <summary>
            /// 600,000,000 ticks of 100 ns make one minute, so "1" becomes 00:01 on 1 January of
            /// year 1. Text that is not an Int32 makes Convert.ToInt32 throw.
            /// </summary>
            private DateTime ConvertDateTime(string s_tickBytes)
            {
                long ticks = ((long)Convert.ToInt32(s_tickBytes)) * 600000000;
                DateTime datetime = new DateTime(ticks);

                return datetime;
            }

            internal bool VerifyToken()
            {
                // TimeSpan.Days truncates toward zero, so Days is 0 or 1 only when the issue time
                // minus now lies strictly between -2 days and +1 day. A token issued 30 hours ago
                // gives -6 hours, Days 0, and passes. One issued 50 hours ago gives -26 hours,
                // Days -1, and fails.
                DateTime dt1 = m_issuetime.AddDays(1);
                TimeSpan ts = dt1.Subtract(DateTime.Now);
                if (ts.Days != 0 && ts.Days != 1)
                {
                    return false;
                }

                // Past the issue-time check, a token whose expiration is earlier than local
                // DateTime.Now is still rejected.
                if ((m_expirationtime.Subtract(DateTime.Now)).TotalMilliseconds < 0)
                {
                    return false;
                }

                return true;
            }

            /// <summary>
            /// Writes the layout InitToken reads, but puts an empty string in the user-name slot,
            /// so parsing this output gives an empty Username. The result is plaintext, not
            /// encrypted.
            /// </summary>
            public override String ToString()
            {
                int expierDatetime = ToMinuteTricks(m_expirationtime.Ticks);
                int issueDatetime = ToMinuteTricks(m_issuetime.Ticks);

                String s_data = String.Format("{0}&{1}|{2}&{3}|{4}|{5}|{6}|{7}|{8}|{9}|{10}", m_s_version_number, m_s_verison_type, string.Empty, m_s_moid, m_s_client_id, m_s_client_mac_address, m_s_issuer_ip_address, m_s_user_privilege, expierDatetime, issueDatetime, m_s_device_version);
                return s_data;
            }

            /// <summary>
            /// This is the reverse of ConvertDateTime. Integer division drops seconds, so 00:01:59
            /// becomes 1. Convert.ToInt32 throws OverflowException for minute counts beyond the
            /// Int32 range.
            /// </summary>
            private int ToMinuteTricks(long ticks)
            {
                long second = (long)(ticks / 600000000);
                int second1 = Convert.ToInt32(second);
                return second1;
            }
        }

    }
}
