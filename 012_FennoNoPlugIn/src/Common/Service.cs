/*
 * Base classes for plug-in services: Service supplies a default name and reads setup.ini, and
 * ServiceWithSettings adds settings held in the DataStore. A change event goes through
 * OnSettingsChangedBase, which filters the affected keys and calls the subclass's
 * OnSettingsChanged. That method can then copy values into non-public fields with
 * Settings2Members. DataStore must be assigned before DataPath or Settings2Members is used, and
 * each read runs in its own begin/commit transaction.
 */
using System.Reflection;
using Sellerex.Extensions;

using FennoNo.PlugIn.Common.Interfaces;

using Newtonsoft.Json.Linq;

namespace FennoNo.PlugIn.Common
{
    public abstract class Service
    {
        public virtual string Name => GetType().Name;

        protected static Dictionary<string, string> LoadSetupINI(string platformDataPath)
        {
            // Each line is split at its first '=' only, so values may themselves contain '='.
            // Lines without '=' are skipped, keys and values are trimmed, and surrounding quotes
            // are stripped from values. A repeated key makes ToDictionary throw.
            var cfg = File.ReadAllLines(Path.Combine(platformDataPath, "setup.ini")).Select(x => x.Split('=', 2)).Where(x => x.Length == 2).ToDictionary(x => x[0].Trim(), x => Sellerex.Extensions.StringExtensions.Dequote(x[1].Trim(),"\"\'"));
            // The file must define DbPwd or the indexer throws, and the stored value is replaced
            // by its decoded form.
            cfg["DbPwd"] = Sellerex.Extensions.CryptoExtensions.DecodeString(cfg["DbPwd"]);
            return cfg;
        }
    }

    public abstract class ServiceWithSettings : Service, IStartable2
    {
        protected abstract void OnSettingsChanged(IEnumerable<string> changedSettings = null);

        public DataStore DataStore { get; set; }

        public Action<ServiceWithSettings> OnStartService { get; set; }

        /// <summary>
        /// Each read of this property builds a new Lazy, so every new instance queries the
        /// datastore again when its Value is read.
        /// </summary>
        public Lazy<string> DataPath { get => new(() =>
        {
            var tx = DataStore.Begin();
            var keys = DataStore.GetKeySubtree(tx, "services.Platform");
            DataStore.Commit(tx);
            return keys.GetValueOrDefault("services.Platform.dataPath").ToString();
        }); }

        public virtual ServiceConfig GetServiceConfig()
        {
            return new ServiceConfig();
        }

        public virtual void StartService()
        {
            OnStartService?.Invoke(this);
        }

        public virtual void StopService()
        {
        }

        public string ServiceSettingsRoot => "services." + Name + ".";

        protected bool Settings2Members(IEnumerable<string> changedSettings, string datastoreRoot = null, string memberPrefix = "")
        {
            string rootKey = datastoreRoot ?? ServiceSettingsRoot;
            var tx = DataStore.Begin();
            var somethingUpdated = false;

            void SetPair(KeyValuePair<string, JToken> x)
            {
                Set(x.Key, x.Value);
            }

            void Set(string name, JToken val)
            {
                // Only the last key segment names the field: with memberPrefix "_", the key
                // "services.Mail.port" sets the field "_port".
                name = name.Substring(name.LastIndexOf('.') + 1);

                GetType().GetMember(memberPrefix + name, BindingFlags.Instance | BindingFlags.NonPublic).OfType<FieldInfo>().ForEach(f =>
                {
                    void set(object value)
                    {
                        f.SetValue(this, value);
                        somethingUpdated = true;
                    }
                    try
                    {
                        set(val.ToObject(f.FieldType));
                    }
                    catch (Exception)
                    {
                        // Bool fields also accept numbers, where any nonzero value means true. Any
                        // other failed conversion leaves the field unchanged and does not count as
                        // an update.
                        if (f.FieldType == typeof(bool))
                        {
                            try
                            {
                                set((int)val.ToObject(typeof(int)) != 0);
                            }
                            catch { }
                        }
                    }
                });
            }

            if (changedSettings == null)
            {
                var subtree = DataStore.GetKeySubtree(tx, rootKey);
                subtree.ForEach(SetPair);
            }
            else
            {
                // Changed keys outside the root, such as platform keys forwarded by
                // OnSettingsChangedBase, are ignored here.
                changedSettings.Where(x => x.StartsWith(rootKey)).ForEach(x => Set(x, DataStore.GetKey<JToken>(tx, x)));
            }

            DataStore.Commit(tx);
            return somethingUpdated;
        }

        public void OnSettingsChangedBase(IDictionary<string, object> arguments)
        {
            var settingsToUpdate = new List<string>();
            if (arguments.ContainsKey("event") && arguments["event"] is IDictionary<string, object> d && d.ContainsKey("affectedKeys"))
                if (d["affectedKeys"] is JArray ak)
                {
                    var a = ak.ToObject<IEnumerable<string>>();
                    // With Name "Mail", "services.Mail.port" and "services.Platform.dataPath"
                    // pass, while "services.Other.x" is dropped. The trailing dot in the root also
                    // keeps "services.MailX.y" out.
                    settingsToUpdate.AddRange(a.Where(x => x.StartsWith(ServiceSettingsRoot) || x.StartsWith("services.Platform.")));
                }
            if (settingsToUpdate.Count > 0)
            {
                OnSettingsChanged(settingsToUpdate);
            }
        }
    }
}
