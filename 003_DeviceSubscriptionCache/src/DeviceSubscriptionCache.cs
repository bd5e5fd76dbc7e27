using Privovio.Bravalia.DeviceInformation;
using Teldatra.Server.Device.JobManagement;
using LogSubscriber = Teldatra.Server.Device.DeviceLogInformation.Subscriber;
using Weldeto.Server;
using log4net;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DeviceSubscriptionCache
{
    public class DeviceSubscriptionCache
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(DeviceSubscriptionCache));

        public DeviceSubscriptionCache(List<DeviceInfo> activeDevices)
        {
            try
            {
                Parallel.ForEach(activeDevices,
                     device =>
                     {
                         Add(device);
                     });
            }
            catch (AggregateException ae)
            {
#if DEBUG
                if (log.IsDebugEnabled)
                {
                    log.Debug("PolicyManager.Services - DeviceSubscriptionCache error ", ae);
                }
#endif
            }


        }


        /// <summary>
        /// Note: this is used when we need to access the device info for a single device by serial number.
        /// If you want the entire list of cached devices do not use this function!  
        /// Use the Devices object returned by CurrentControls.GetAllActiveDevices() instead which is kept uptodate.
        /// </summary>
        /// <returns>DeviceInfo, matching the specified device, if exists, else null</returns>
        public static DeviceInfo GetDeviceInfo(string deviceSerial)
        {
            try
            {
                DeviceSubscriptionCacheItem deviceSubscriptionCacheItem = null;
                bool exists = mDictionary.TryGetValue(deviceSerial, out deviceSubscriptionCacheItem);
                if (exists)
                {
                    return deviceSubscriptionCacheItem.DeviceInfo;
                }
            }
            catch (Exception)
            {
            }

            return null;
        }

        public static DeviceSubscriptionCacheItem GetDeviceSubscriptionCacheItem(string deviceSerial)
        {
            try
            {
                DeviceSubscriptionCacheItem deviceSubscriptionCacheItem = null;
                bool exists = mDictionary.TryGetValue(deviceSerial, out deviceSubscriptionCacheItem);
                return deviceSubscriptionCacheItem;
            }
            catch (Exception)
            {
            }

            return null;
        }

        public static bool AlwaysSubscribe(string deviceIP)
        {
            if (log.IsDebugEnabled)
            {
                log.DebugFormat("PolicyManagerServer: DeviceSubscriptionCache AlwaysSubscribe: {0}", deviceIP);
            }
            try
            {
              return Subscriber.Subscribe(deviceIP) & LogSubscriber.Subscribe(deviceIP);
            }
            catch (Exception ex)
            {
                if (log.IsDebugEnabled)
                {
                    log.Debug("PolicyManager.Services.DeviceSubscriptionCache.AlwaysSubscribe - error ", ex);
                }
            }
            return false;
        }

        /// <summary>
        /// Add an entry to the PolicyManagers cached list of devices.
        /// </summary>
        public static void Add(DeviceInfo device)
        {
            try
            {
                bool added;
                added = mDictionary.TryAdd(device.Device_serial_id, new DeviceSubscriptionCacheItem(device));
                if (added)
                {
                    DeviceInformationService deviceInformationService = new DeviceInformationService();
                    bool hasAdvancedPullPrinting = deviceInformationService.HasAdvancedPullPrinting(device.Device_ip, "", "");
                    if (hasAdvancedPullPrinting)
                    {
                        Task.Factory.StartNew(() => {
                            bool bAlphard2Subscribe = Subscriber.Subscribe(device.Device_ip) & LogSubscriber.Subscribe(device.Device_ip);
                            mDictionary[device.Device_serial_id].SubscriptionSuccessful = bAlphard2Subscribe;
                        });
                    }


                }
            }
            catch (Exception x)
            {
#if DEBUG
                if (log.IsDebugEnabled)
                {
                    log.Debug("PolicyManager.Services - DeviceSubscriptionCache error ", x);
                }
#endif
            }
        }

        /// <summary>
        /// Remove an entry from the PolicyManagers cached list of devices.
        /// </summary>
        public static void Remove(string serial_id)
        {
            try
            {
                DeviceSubscriptionCacheItem value = new DeviceSubscriptionCacheItem();
                bool removed = mDictionary.TryRemove(serial_id, out value);
                if (removed && value.DeviceInfo.Device_version > 2)
                {
                    Subscriber unsubscribe = new Subscriber(serial_id);
                    unsubscribe.unsubscribe();
                }

            }
            catch (Exception x)
            {
#if DEBUG
                if (log.IsDebugEnabled)
                {
                    log.Debug("PolicyManager.Services - DeviceSubscriptionCache error ", x);
                }
#endif
            }
        }

        /// <summary>
        /// Clears the cache.
        /// </summary>
        public void Clear()
        {
            if (mDictionary != null)
            {
                mDictionary.Clear();
            }
        }

        /// <summary>
        /// Determines whether the cache contains the specified key.
        /// </summary>
        /// <param name="key">The key to locate in the cache.</param>
        /// <returns>
        ///   <c>true</c> if the cache contains an element with the specified key; otherwise, <c>false</c>.
        /// </returns>
        public bool Contains(String key)
        {
            return (null != mDictionary && mDictionary.ContainsKey(key));
        }

        /// <summary>
        /// Gets the count of elements in the cache.
        /// </summary>
        /// <value>The count of elements in the cache.</value>
        public int Count
        {
            get
            {
                if (null != mDictionary)
                {
                    return mDictionary.Count();
                }
                else
                {
                    return 0;
                }
            }
        }

        private static ConcurrentDictionary<string, DeviceSubscriptionCacheItem> mDictionary = new ConcurrentDictionary<string, DeviceSubscriptionCacheItem>();


    }

    public class DeviceSubscriptionCacheItem
    {
        private DeviceInfo mDeviceInfo = new DeviceInfo();
        private bool mSubscriptionSuccessful = false;

        public DeviceInfo DeviceInfo
        {
            get
            {
                return mDeviceInfo;
            }

            set
            {
                mDeviceInfo = value;
            }
        }

        public bool SubscriptionSuccessful
        {
            get
            {
                return mSubscriptionSuccessful;
            }

            set
            {
                mSubscriptionSuccessful = value;
            }
        }

        public DeviceSubscriptionCacheItem()
        {
        }

        public DeviceSubscriptionCacheItem(DeviceInfo deviceItem)
        {
            DeviceInfo = deviceItem;
        }

        public DeviceSubscriptionCacheItem(bool subscriptionSuccessful)
        {
            SubscriptionSuccessful = subscriptionSuccessful;
        }

        public DeviceSubscriptionCacheItem(DeviceInfo deviceItem, bool subscriptionSuccessful)
        {
            DeviceInfo = deviceItem;
            SubscriptionSuccessful = subscriptionSuccessful;
        }
    }
}
