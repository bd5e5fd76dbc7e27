/*
 * Wraps a synchronous call delegate aimed at the DataStore service as typed transaction and key
 * operations. Begin returns a transaction id that the other calls take. On a failed reply, Begin
 * gives 0, GetKey and GetKeySubtree give null, and GetKey<T> gives default, while Commit and
 * Rollback ignore the reply.
 */
using Newtonsoft.Json.Linq;
using static FennoNo.PlugIn.Common.Proxy.Platform;
using FennoNo.PlugIn.Common;
using FennoNo.PlugIn.Common.Proxy;

namespace FennoNo.PlugIn
{
    public class DataStore
    {
        /// <summary>
        /// Takes a service name, an operation and an argument object, and returns the parsed reply.
        /// </summary>
        public delegate ServiceResult CallSyncCallback(string serviceRef, string operation, object paramsJson = null);

        private CallSyncCallback callSyncCallback;

        private string svcName = "DataStore";

        public DataStore(CallSyncCallback callSyncCallback)
        {
            this.callSyncCallback = callSyncCallback;
        }

        public int Begin()
        {
            if (callSyncCallback(svcName, "begin") is SuccessResult result) return result.Data.ToObject<int>();
            return 0;
        }

        public void Commit(int tx)
        {
            callSyncCallback(svcName, "commit", new { tx });
        }

        public void Rollback(int tx)
        {
            callSyncCallback(svcName, "rollback", new { tx });
        }

        public object GetKey(int tx, string key)
        {
            if (callSyncCallback(svcName, "getKey", new { tx, key }) is SuccessResult result) return result.Data;
            return null;
        }

        public T GetKey<T>(int tx, string key)
        {
            if (GetKey(tx, key) is not JToken res) return default;
            return res.ToObject<T>();
        }

        public Dictionary<string, JToken> GetKeySubtree(int tx, string key)
        {
            // The reply data is read as an object, and its properties become the dictionary
            // entries, keyed by property name.
            if (callSyncCallback(svcName, "getKeySubtree", new { tx, key }) is SuccessResult result) return result.Data.Value<IEnumerable<JToken>>().Cast<JProperty>().ToDictionary(x => x.Name, x => x.Value);
            return null;
        }
    }
}
