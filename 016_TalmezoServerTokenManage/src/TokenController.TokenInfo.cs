/*
 * Decrypts a token string, splits it into pipe-delimited fields and exposes each one as a
 * read-only property, with DeviceVersion also settable. The constructor runs InitToken once; if
 * the decrypted text does not have exactly nine fields with the expected fixed first field, every
 * field keeps its default (null strings, DateTime.MinValue). Date fields arrive as whole minutes
 * and ConvertDateTime rebuilds them into DateTime values. VerifyToken judges validity from the
 * issue time alone, and the enclosing controller calls it before caching or returning an instance.
 */
using Privovio.Base.Protection;
using System;

namespace Talmezo.Server.TokenManage
{
    public partial class TokenController
    {
        public class TokenInfo
        {
            string mVersionNumber;

            string mVersionType;

            string mUserName;

            string m_s_oidhash;

            string mClientID;

            string mClientREF;

            string m_s_ipaddress;

            string mUserPrivilege;

            DateTime mExpirationDateTime;

            DateTime m_s_issueDateTime;

            string m_s_device_version;

            /// <summary>
            /// 构造函数
            /// </summary>
            internal TokenInfo(string token)
            {
                InitToken(token);
            }
            /// <summary>
            /// 用户唯一编号
            /// </summary>
            public string UniqueUserID
            {
                get
                {
                    // Reads the same backing field as Md5Oid, so both properties always return the
                    // same value.
                    return m_s_oidhash;
                }
            }

            public string VersionNumber
            {
                get
                {
                    return mVersionNumber;
                }
            }

            public string DeviceVersion 
            { 
                get { 
                    return m_s_device_version; 
                } 
                set { 
                    m_s_device_version = value; 
                } 
            }

            /// <summary>
            /// Token类型
            /// </summary>
            public string VersionType
            {
                get
                {
                    return mVersionType;
                }
            }

            /// <summary>
            /// 用户名
            /// </summary>
            public string UserName
            {
                get
                {
                    return mUserName;
                }
            }

            /// <summary>
            /// MOID
            /// </summary>
            public string Md5Oid
            {
                get
                {
                    return m_s_oidhash;
                }
            }
            /// <summary>
            /// 客户端编号
            /// </summary>
            public string ClientID
            {
                get
                {
                    return mClientID;
                }
            }

            public string ClientREF
            {
                get
                {
                    return mClientREF;
                }
            }

           /// <summary>
            /// 用户IP地址
           /// </summary>
            public string IpAddress
            {
                get
                {
                    return m_s_ipaddress;
                }
            }

            /// <summary>
            /// 用户权限
            /// </summary>
            public string UserPrivilege
            {
                get
                {
                    return mUserPrivilege;
                }
            }

            /// <summary>
            /// 过期日期，值的类型为“DateTime.Ticks/600000000”，以1分钟为最小单位。
            /// </summary>
            public DateTime ExpirationDateTime
            {
                get
                {
                    return mExpirationDateTime;
                }
            }

            /// <summary>
            /// 签发日期，值的类型为“DateTime.Ticks/600000000”，以1分钟为最小单位。
            /// </summary>
            public DateTime IssueDateTime
            {
                get
                {
                    return m_s_issueDateTime;
                }
            }

            void InitToken(string token)
            {
                string jieguoToken = string.Empty;
                // The decrypted text is expected in the layout parsed below; the raw token itself
                // is never split.
                jieguoToken = ProtectionService.Instance.TokenGenerator.Decrypt(token);
                // Field order: version&type, user&oid, client ID, client ref, IP address,
                // privilege, expiration minutes, issue minutes, device version.
                string[] tks = jieguoToken.Split('|');
                // Any other field count or a different first field leaves the instance unfilled
                // instead of throwing, and VerifyToken later rejects it.
                if (tks.Length == 9 && tks[0] == "1.0&LORNEBEX")
                {
                    // The exact match above guarantees that tksP0 has two parts. The second field
                    // must contain an '&', or reading tksP1[1] throws.
                    string[] tksP0 = tks[0].Split('&');
                    string[] tksP1 = tks[1].Split('&');
                    mVersionNumber = tksP0[0];
                    mVersionType = tksP0[1];
                    mUserName = tksP1[0];
                    m_s_oidhash = tksP1[1];
                    mClientID = tks[2];
                    mClientREF = tks[3];
                    m_s_ipaddress = tks[4];
                    mUserPrivilege = tks[5];
                    mExpirationDateTime = ConvertDateTime(tks[6]);
                    m_s_issueDateTime = ConvertDateTime(tks[7]);
                    m_s_device_version = tks[8];
                }
        }
            DateTime ConvertDateTime(string s_tickBytes)
            {
                // One unit is one minute, which is 600,000,000 ticks of 100 ns. For example, "5"
                // gives 3,000,000,000 ticks, five minutes after DateTime.MinValue. The text is
                // parsed as Int32 before widening, so it must fit in Int32.
                Int64 l_tickBytes = Convert.ToInt32(s_tickBytes) * (Int64)600000000;
                DateTime dt = new DateTime(l_tickBytes);
                return dt;
            }

            /// <summary>
            /// 校验token是否过期
            /// </summary>
            internal bool VerifyToken()
            {
                // TimeSpan.Days truncates toward zero, so the check passes while (issue + 1 day −
                // now) lies strictly between −1 and +2 days. That means now falls between one day
                // before the issue time and two days after it. For example, a token issued 30
                // hours ago gives −6 h and Days 0, so it is valid. One issued 50 hours ago gives
                // −26 h and Days −1, so it is rejected. An unfilled instance has issue time
                // DateTime.MinValue and always fails.
                DateTime a = this.m_s_issueDateTime.AddDays(1.0);
                TimeSpan timeSpan = a.Subtract(DateTime.Now);
                if (timeSpan.Days != 0 && timeSpan.Days != 1)
                {
                    return false;
                }
                return true;
            }
        }
    }
}
