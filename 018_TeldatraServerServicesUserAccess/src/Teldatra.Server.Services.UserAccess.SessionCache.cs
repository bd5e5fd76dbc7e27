/*
 * Keeps all sessions in one static expiring dictionary keyed by session token, shared by every
 * caller in the process. Entries live 30 minutes by default and expired ones are cleared every 60
 * minutes, while each successful GetSession calls Update on the token with a time 30 minutes
 * ahead.
 */
using log4net;
using System;
using System.Collections.Generic;

namespace Teldatra.Server.Services.UserAccess
{
    public class SessionCache
    {
        private static ExpirableDictionary.ExpirableItemDictionary<string, Session> SessionLocator = null;
        private static ILog _log = LogManager.GetLogger(typeof(SessionCache));

        static SessionCache()
        {
            SessionLocator = new ExpirableDictionary.ExpirableItemDictionary<string, Session>();

            SessionLocator.ItemExpired += (s, e) =>
            {
            };

            SessionLocator.DefaultTimeToLive = TimeSpan.FromMinutes(30);
            SessionLocator.AutoClearExpiredItemsFrequency = TimeSpan.FromMinutes(60);
        }

        /// <summary>
        /// A blank token, or one not present in the cache, returns null.
        /// </summary>
        public static Session GetSession(string token)
        {
            if (string.IsNullOrWhiteSpace(token))
                return null;

            if ( SessionLocator.ContainsKey(token) )
			{
                SessionLocator.Update(token, DateTime.Now.AddMinutes(30));
                return SessionLocator[token];
			}

            return null;
        }

        public static void SaveSession(Session session)
        {
            if (session == null)
                return;

            // If Add throws, the error is only logged at debug level and the start line below is
            // still logged, so the caller never sees a failure.
            try
            {
				SessionLocator.Add(session.Token, session);
			}
			catch (Exception)
			{
                if (_log.IsDebugEnabled)
                {
                    _log.DebugFormat("PolicyManager.Session SaveSession already added: {0}, {1}", session.Owner.Login, session.DeviceSerialNumber);
                }
            }

                
 

            if (_log.IsDebugEnabled)
            {
                _log.DebugFormat("PolicyManager.Session Start: {0}, {1}", session.Owner.Login, session.DeviceSerialNumber);
            }
        }

        public static Session DeleteSession(string token)
        {
            // Returns the removed session after calling its Close, or null for an empty token, an
            // unknown token or a null entry.
            if (!string.IsNullOrEmpty(token))
            {
                if (SessionLocator.ContainsKey(token))
                {
                    Session session = SessionLocator[token];
                    if (session != null)
                    {
                        SessionLocator.Remove(token);
                        session.Close();

                        return session;
                    }
                }
            }

            return null;
        }

        public static void CleanUp()
        {
            if (SessionLocator != null)
            {
                // Empties the whole cache, dropping the sessions of every user at once.
                SessionLocator.Clear();
            }
        }
    }
}
