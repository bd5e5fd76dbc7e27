/*
 * Wraps a .NET ApplicationSettingsBase instance so its properties can be read and written by key
 * name through IDataSource.
 */
#region

using System;
using System.Configuration;

#endregion

namespace Teldatra.Server.SystemSettings.Adapters
{
    internal class ApplicationSettingsAdapter : IDataSource
    {
        private readonly ApplicationSettingsBase _instance;

        internal ApplicationSettingsAdapter(ApplicationSettingsBase settingInstance)
        {
            // A null instance is rejected here, so later calls can use _instance without checks.
            if (settingInstance != null)
            {
                _instance = settingInstance;
            }
            else
            {
                throw new ArgumentNullException("settingInstance");
            }
        }

        #region IDataSource Members

        public string GetValue(string keyName)
        {
            // A value that is not a string comes back as null.
            return _instance[keyName] as string;
        }

        public bool SetValue(string keyName, string value)
        {
            // Only keys already defined as settings properties are written; any other key returns
            // false and nothing changes.
            if (_instance.Properties[keyName] != null)
            {
                _instance[keyName] = value;
                return true;
            }

            return false;
        }

        #endregion IDataSource Members
    }
}
