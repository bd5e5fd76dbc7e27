/*
 * Keeps parsed tokens in a process-wide typed memory cache keyed by the raw token string.
 * GetTokenInfo serves cached entries that still pass VerifyToken and evicts those that no longer
 * do. On a cache miss it parses the token through AddToken, which caches the result only when it
 * is valid. RemoveToken drops an entry explicitly.
 */
using Privovio.Base.Configuration;
using Privovio.Base.Protection;
using log4net;
using System;
using System.Collections.Generic;

namespace Talmezo.Server.TokenManage
{
    public partial class TokenController
    {
        static readonly TypedMemoryCache<StringMemoryCacheKey, TokenInfo> m_tokenStore = null;
        static readonly ILog log = log4net.LogManager.GetLogger(typeof(TokenController));

        public static string GenerateMOID(string userName, string oid)
        {
            // Returns oid unchanged; userName is not used.
            return oid;
        }

        static TokenController()
        {
            // The cache is given a name and a 15-minute span.
            m_tokenStore = new TypedMemoryCache<StringMemoryCacheKey, TokenInfo>("m_tokenStore", new TimeSpan(0, 15, 0));

        }

        internal static TokenInfo AddToken(string token)
        {
            TokenInfo tokenInfo = new TokenInfo(token);
            if (tokenInfo.VerifyToken())
            {
                // The TryAdd result is not checked, so the freshly parsed instance is returned
                // either way.
                m_tokenStore.TryAdd(new StringMemoryCacheKey(token), tokenInfo);
            }
            else
            {
                return null;
            }
            return tokenInfo;
        }

        /// <summary>
        /// 获取
        /// </summary>
        public static TokenInfo GetTokenInfo(string token)
        {
            TokenInfo value = null;
            if (m_tokenStore.TryGetValue(new StringMemoryCacheKey(token), out value))
            {
                if (value.VerifyToken())
                {
                    return value;
                }
                // A cached entry that fails verification is removed and null is returned, without
                // reparsing the token.
                m_tokenStore.TryRemove(new StringMemoryCacheKey(token), out value);
                return null;
            }
           value = AddToken(token);
           return value;
        }

        public static void RemoveToken(string token)
        {
            TokenInfo removeToken;
            m_tokenStore.TryRemove(new StringMemoryCacheKey(token), out removeToken);
        }
    }

    
}
