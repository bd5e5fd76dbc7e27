/*
 * Keeps one shared table of device locks keyed by serial id, where each entry holds a LockInfo
 * with a user token, a device IP and a serial number. Lock adds an entry only when the key is
 * absent. GetLockInfo reads an entry back, or yields null when there is none. UnLock removes an
 * entry. The static constructor gives entries a default lifetime of 15 minutes.
 */
using Apache.FennoNo;
using Teldatra.Server.ThriftClient;
using log4net;
using System;
using System.IO.Compression;
using System.Web;

namespace Teldatra.Server.Services.UserAccess
{
    internal class LockInfo
    {
        internal string UserToken;
        internal string DeviceIpAddress;
        internal string DeviceSerialNumber;
    }

    /// <summary>
    /// Every member is static, so all callers share the single dictionary built once in the static
    /// constructor.
    /// </summary>
    internal class DeviceLock
    {
        static ExpirableDictionary.ExpirableItemDictionary<string, LockInfo> m_deviceLocker;

        static DeviceLock()
        {
            m_deviceLocker = new ExpirableDictionary.ExpirableItemDictionary<string, LockInfo>();
            m_deviceLocker.ItemExpired += delegate (object s, ExpirableDictionary.ExpirableItemRemovedEventArgs<string, LockInfo> e)
            {
                return;
            };

            m_deviceLocker.DefaultTimeToLive = TimeSpan.FromMinutes(15);
            // Expired items are swept every 60 minutes, and the ItemExpired handler attached above
            // does no work.
            m_deviceLocker.AutoClearExpiredItemsFrequency = TimeSpan.FromMinutes(60);
        }

        /// <summary>
        /// Returns false without replacing anything when serial_id is already present, so the first
        /// holder keeps the entry until UnLock or expiry removes it.
        /// </summary>
        internal static bool Lock(string serial_id, LockInfo info)
        {
            if (m_deviceLocker.ContainsKey(serial_id))
            {
                return false;
            }
            else
            {
                m_deviceLocker.Add(serial_id, info);
                return true;
            }
        }

        internal static LockInfo GetLockInfo(string serial_id)
        {
            if (m_deviceLocker.ContainsKey(serial_id))
            {
                return m_deviceLocker[serial_id];
            }
            return null;
        }

        internal static void UnLock(string serial_id)
        {
            m_deviceLocker.Remove(serial_id);
        }
    }
}
