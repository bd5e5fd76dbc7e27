/*
 * Keeps one value of type T as a JSON file in the FennoNo data folder, under the name given to the
 * constructor. CacheData overwrites the file, RetrieveData reads it back and ClearCache deletes
 * it.
 */
using Newtonsoft.Json;
using System;
using System.IO;

namespace FennoNo.EasyConfigLogic.Database
{
    [Serializable]
    public class CacheController<T>
    {
        private string cacheFileName;

        public CacheController(string cacheFileName)
        {
            this.cacheFileName = cacheFileName;
        }

        public void CacheData(T data)
        {
            string jsonData = JsonConvert.SerializeObject(data);

            // WriteAllText replaces any earlier cache file and throws if the data folder does not
            // exist.
            File.WriteAllText(Path.Combine(Constants.FennoNoDataFolder, cacheFileName), jsonData);
        }

        public T RetrieveData()
        {
            string filePathName = Path.Combine(Constants.FennoNoDataFolder, cacheFileName);
            if (File.Exists(filePathName))
            {
                return JsonConvert.DeserializeObject<T>(File.ReadAllText(filePathName));
            }

            // A missing file gives default(T), which is null for reference types and zero for
            // numbers.
            return default(T);
        }

        public void ClearCache()
        {
            File.Delete(Path.Combine(Constants.FennoNoDataFolder, cacheFileName));
        }
    }
}
