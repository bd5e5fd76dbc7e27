/*
 * Keeps one shared IxmeRoItem per IP address in a static expiring dictionary, creating it on first
 * request. When an entry expires, its item is logged out. The SSL choice for every new item is
 * read once from application settings.
 */
using System;
using System.Configuration;
using ExpirableDictionary;

namespace Teldatra.Server.IxmeRo {
    public class IxmeRoManager {
        private static ExpirableItemDictionary<string, IxmeRoItem> dictionary  = new ExpirableItemDictionary<string, IxmeRoItem>();
        private static bool m_s_IsSSL;
        private static readonly object m_s_Lock = new object();
        
        static IxmeRoManager() {
            dictionary.ItemExpired +=
                (s, e) =>
                {
                    var value = e.Value;
                    if (value != null) { value.Logout(); }
                };
            // Entries last 15 minutes by default, and a sweep for expired items runs every 60
            // minutes.
            dictionary.DefaultTimeToLive = TimeSpan.FromMinutes(15);
            dictionary.AutoClearExpiredItemsFrequency = TimeSpan.FromMinutes(60);
            string isSSLSetting = ConfigurationManager.AppSettings["IsSSLOnDeviceLogin"];
            // A missing or unparseable setting leaves the flag false, so connections are made
            // without SSL.
            bool.TryParse(isSSLSetting, out m_s_IsSSL);
        }

        public static IxmeRoItem GetDeviceController(string ipAddress) {

            IxmeRoItem controller;
            // The lock makes the lookup and add one step, so two callers asking for the same
            // address get the same item.
            lock (m_s_Lock) {
                if (!dictionary.TryGetValue(ipAddress, out controller)) {
                    controller = new IxmeRoItem(ipAddress, m_s_IsSSL);
                    dictionary.Add(ipAddress, controller);
                }
            }
            return controller;
        }
        /// <summary>
        /// Nothing reassigns the dictionary after disposal, so this belongs at shutdown.
        /// </summary>
        public static void CleanUp() {
            if (dictionary != null) {
                dictionary.Dispose();
            }
        }
    }
}
