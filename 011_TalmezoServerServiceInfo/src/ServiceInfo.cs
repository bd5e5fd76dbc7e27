/*
 * Keeps one process-wide table of service information whose keys are lowercased on write and on
 * lookup, so lookups ignore case. Initialize fills it with the contract assembly's product version
 * and two configuration values, and the IServiceInfo instance methods read it. Every instance
 * shares the one static dictionary, so entries set anywhere are visible through all of them.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Talmezo.Server.SpoolerContract;
using Privovio.Base.Configuration;
using System.Reflection;

namespace Talmezo.Server.ServiceInfo
{
    public class ServiceInfo :  IServiceInfo
    {
        #region Variable

        private static Dictionary<String, Object> m_serviceInfo;

        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        static ServiceInfo()
        {
            m_serviceInfo = new Dictionary<string, object>();
        }

        /// <summary>
        /// set service information
        /// </summary>
        /// <param name="key">Service Information Key</param>
        /// <param name="value">Service Information Value</param>
        public static void SetServiceInfo(String key, Object value)
        {
            // Lowercasing makes "ProductVersion" and "productversion" the same entry, so a later
            // set overwrites it; a null key throws here.
            m_serviceInfo[key.ToLower()] = value;           
        }

        /// <summary>
        /// initialization.
        /// </summary>
        public static void Initialize()
        {
            string interfaceVersion = RetrieveSpoolerContractVersion();
            SetServiceInfo("InterfaceVersion", interfaceVersion);
            SetServiceInfo("ProductVersion", Configuration.ProductVersion);
            SetServiceInfo("ApplicationName", Configuration.ApplicationName);
        }
        
        /// <summary>
        /// Get product version number of the SpoolerContract assembly. Returns "0.0.0.0" on failure.
        /// </summary>
        private static string RetrieveSpoolerContractVersion()
        {
            string returnValue = "0.0.0.0";
            try
            {
                Assembly asm = Assembly.GetAssembly(typeof(IServiceInfo));
                returnValue = FileVersionInfo.GetVersionInfo(asm.Location).ProductVersion;
            }
            catch { }
            return returnValue;
        }

        #region IServiceInfo Members

        public Dictionary<string, object> GetServiceInfo()
        {
            // Returns the shared dictionary itself, so callers can change its contents.
            return m_serviceInfo;
        }

        public object GetServiceInfoByKey(string key)
        {
            if (key == null)
            {
                return null;
            }

            // Lowercased to match SetServiceInfo; an absent key yields null rather than throwing.
            String lkey = key.ToLower();

            if (m_serviceInfo.ContainsKey(lkey) == true)
            {
                return m_serviceInfo[lkey];
            }
            else
            {
                return null;
            }
        }

        public void KeepAlive()
        {
            // Do nothing
        }

        public int Ping()
        {
            // Returns the constant 1 regardless of state.
            return 1;
        }

        #endregion
    }
}
