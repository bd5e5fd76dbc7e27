/*
 * Serves the settings contract from one shared instance over the shared configuration store. Reads
 * check a five-second MemoryCache entry keyed "SystemSetting_" plus the key, then the store under
 * a reader lock; writes refresh that entry, write the store under a writer lock and fire a change
 * event when the store reports a change.
 */
#region

using System;
using System.Diagnostics;
using System.Net.Sockets;
using System.Runtime.Caching;
using System.Threading;
using Privovio.Base.Configuration;
using Privovio.Base.Messaging;
using Privovio.Base.Protection;
using Privovio.Common;
using log4net;
using Teldatra.Server.SystemSettings.Adapters;

#endregion

namespace Teldatra.Server.SystemSettings
{
    /// <summary>
    ///     Used to read and write server settings.
    /// </summary>
    public class SystemSettings : ISystemSettings
    {
        /// <summary>
        /// Lock waits in milliseconds; when a wait runs out the call gives up: SetOption returns
        /// false and GetOption skips the store.
        /// </summary>
        private const int WRITE_LOCK_TIMEOUT = 4000;
        private const int READ_LOCK_TIMEOUT = 1000;

        private static readonly ReaderWriterLockSlim RwSyncObj = new ReaderWriterLockSlim();

        private static readonly object SyncObj = new object(); //Singleton instance creation lock
        private static ISystemSettings _instance = null; // Singleton instance

        private static readonly ILog logger = LogManager.GetLogger(typeof(SystemSettings));
        private IDataSource _data;

        private SystemSettings()
        {
            _data = new ConfigurationAdapter();
        }

        private void InvokeOnChange(string keyName, object param)
        {
            try
            {
                // Bad input is turned into an exception so it takes the same log-and-continue
                // path; a failed notification never reaches the caller.
                if (string.IsNullOrEmpty(keyName) || param == null)
                    throw new ArgumentException();

                // Listeners subscribe per key: for MinimumCharacters the event is
                // SystemSettingValueChangedMinimumCharacters, with the new value under
                // ChangedValue.
                string eventName = SystemSettingsConstants.SystemSettingValueChangedEvent + keyName;
                var eManager = EventManagerFactory.GetEventManager();
                var eventArgs = new GlobalEventArgs(eventName);
                eventArgs[SystemSettingsConstants.ChangedValueParamter] = param;
                eManager.FireEvent(eventName, this, eventArgs);
            }
            catch (Exception ex)
            {
                logger.Error("InvokeOnChange error", ex);
            }
        }

        public static string GetAppSettings(string key)
        {
            try
            {
                // A missing key yields null; only an exception while reading yields an empty
                // string.
                return System.Configuration.ConfigurationManager.AppSettings[key];
            }
            catch (Exception)
            {
                return "";
            }
        }


        #region ISystemSettings<SystemSettings> Members

        /// <summary>
        ///     Singleton instance retriever
        /// </summary>
        public static ISystemSettings GetSystemSettings()
        {
            // The outer test skips locking once the instance exists; the inner one keeps two first
            // callers from building two instances.
            if (_instance == null)
            {
                lock (SyncObj)
                {
                    if (_instance == null)
                    {
                        _instance = new SystemSettings();
                    }
                }
            }
            return _instance;
        }
        #endregion ISystemSettings<SystemSettings> Members

        #region ISystemSettings Members

        /// <summary>
        ///     Save option given the keyname and value
        /// </summary>
        /// <param name="keyName"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool SetOption(string keyName, string value)
        {
            // Null or empty key and null value are refused; an empty string value is allowed.
            if (string.IsNullOrEmpty(keyName) || value == null)
            {
                return false;
            }

            //Update cache
            ObjectCache cache = MemoryCache.Default;
            string cacheKey = "SystemSetting_" + keyName;
            // The protected form is what gets cached, stored and sent to listeners.
            if (keyName.Equals("MailServerUserPassword") || keyName.Equals("SnmpSetting.SnmpPassword"))
                value = ProtectionService.Instance.PasswordProtector.Protect(value);

            // The cache is set before the write lock is taken, so GetOption returns this value for
            // five seconds whatever the store write does.
            cache.Set(cacheKey, value, new DateTimeOffset(DateTime.Now.AddSeconds(5)));

            //Save current value
            bool ret = false;
            if (RwSyncObj.TryEnterWriteLock(WRITE_LOCK_TIMEOUT))
            {
                try
                {
                    // False when the value equals the stored one, so an unchanged setting fires no
                    // event.
                    ret = _data.SetValue(keyName, value);
                }
                catch (Exception ex)
                {
                    logger.Error("SetOption error", ex);
                }
                finally
                {
                    RwSyncObj.ExitWriteLock();
                }

                if (ret)
                {
                    // Fired after the write lock is released, so listeners can call back into this
                    // class without re-entering the held lock.
                    InvokeOnChange(keyName, value);
                }
            }
            return ret;
        }

        /// <summary>
        ///     Get option given the keyname
        /// </summary>
        /// <param name="keyName"></param>
        /// <returns></returns>
        public string GetOption(string keyName)
        {
            if (string.IsNullOrEmpty(keyName)) return null;

            //First check cache
            ObjectCache cache = MemoryCache.Default;
            string cacheKey = "SystemSetting_" + keyName;
            string ret = cache[cacheKey] as string;

            //If value is not cached, then read it from the data source
            if (ret == null)
            {
                if (RwSyncObj.TryEnterReadLock(READ_LOCK_TIMEOUT))
                {
                    try
                    {
                        ret = _data.GetValue(keyName);

                        // Only non-null store values are cached, so a missing key goes to the
                        // store on every call.
                        if (ret != null)
                        {
                            cache.Set(cacheKey, ret, new DateTimeOffset(DateTime.Now.AddSeconds(5)));
                        }
                    }
                    catch (Exception ex)
                    {
                        logger.Error("GetOption error", ex);
                    }
                    finally
                    {
                        RwSyncObj.ExitReadLock();
                    }
                }
            }
            // Cached and stored values are both in protected form; one that cannot be unprotected
            // comes back as an empty string.
            if (keyName.Equals("MailServerUserPassword") || keyName.Equals("SnmpSetting.SnmpPassword"))
            {
                try
                {
                    ret = ProtectionService.Instance.PasswordProtector.Unprotect(ret);
                }
                catch
                {
                    ret = string.Empty;
                }
            }
            return ret;
        }

        /// <summary>
        ///     Test mail server connectivity
        /// </summary>
        /// <param name="Hostname"></param>
        /// <param name="Port"></param>
        /// <returns></returns>
        public bool TestMailServerConnection(string Hostname, int Port)
        {
            bool ok;
            try
            {
                // Sets up a TCP client using the mail server host and port; a connected
                // client means the mail server is reachable.
                using (var tcpClient = new TcpClient(Hostname, Port))
                    ok = tcpClient.Connected ? true : false;
            }
            catch (Exception exception)
            {
                if (logger.IsDebugEnabled)
                    logger.Debug("Error connecting to mail server.", exception);
                ok = false;
            }

            return ok;
        }

        public string GetServicePath()
        {
            // The same folder ConfigurationAdapter loads named files from.
            return Configuration.DataDirectory;
        }

        /// <summary>
        /// Does nothing; a call that returns shows the service answers.
        /// </summary>
        public void KeepAlive()
        {
        }

        /// <summary>
        ///     Verify online/offline
        /// </summary>
        /// <returns></returns>
        public int TryLogin()
        {
            // The event log source depends on whether the call runs in the admin console; the
            // result is always 1.
            if (!Utils.IsAdminConsole())
                Utils.WriteToEventLog("Client Viewer", "Login Success", EventLogEntryType.Information, string.Empty, string.Empty);
            else
                Utils.WriteToEventLog("Admin Console", "Login Success", EventLogEntryType.Information, string.Empty, string.Empty);

            return 1;
        }
        #endregion ISystemSettings Members
    }
}
