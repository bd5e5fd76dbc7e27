/*
 * Reads and writes string settings in a Data store, either the shared Configuration.Property or
 * one loaded from a named file under the data directory, and saves after each real change.
 */
#region

using System.IO;
using Privovio.Base.Configuration;

#endregion

namespace Teldatra.Server.SystemSettings.Adapters
{
    internal class ConfigurationAdapter : IDataSource
    {
        private string _configName;
        private Data _data;

        /// <summary>
        /// With no store yet it falls back to the shared Configuration.Property without reading any
        /// file; otherwise it loads the file named by _configName from Configuration.DataDirectory
        /// into the existing store.
        /// </summary>
        private void LoadConfig()
        {
            if (_data == null)
            {
                _data = Configuration.Property;
                return;
            }
            _data.Load(Path.Combine(Configuration.DataDirectory, _configName));
        }

        private void SaveConfig()
        {
            _data.Save();
        }

        internal ConfigurationAdapter(string configName)
        {
            _data = new Data(configName);
            _configName = configName;
            // The store is created just above, so LoadConfig takes its file-loading branch.
            LoadConfig();
        }

        internal ConfigurationAdapter()
        {
            _data = Configuration.Property;
        }

        #region IDataSource Members

        public string GetValue(string keyName)
        {
            if (_data == null)
            {
                LoadConfig();
            }
            return _data == null ? null : _data.Get(keyName) as string;
        }

        public bool SetValue(string keyName, string value)
        {
            if (_data == null)
            {
                LoadConfig();
            }

            var oldValue = _data == null ? null : _data.Get(keyName) as string;

            // An unchanged value is neither written nor saved and returns false; e.g. setting "5"
            // over a stored "5" gives false.
            if (oldValue != value)
            {
                if (_data != null)
                {
                    _data.Set(keyName, value);
                    SaveConfig();
                    return true;
                }
            }
            return false;
        }

        #endregion IDataSource Members
    }
}
