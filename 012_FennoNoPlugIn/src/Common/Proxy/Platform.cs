/*
 * Looks up services through the Platform service by interface name. One method gets a single
 * service name and builds a T from T's (caller, name) constructor, or returns default if there is
 * none. The other wraps every matching name in a Proxy.
 */
using Newtonsoft.Json.Linq;

namespace FennoNo.PlugIn.Common.Proxy
{
    public static class Platform
    {
        private const string ServiceName = "Platform";

        public static T GetProxyByInterfaceName<T>(PluginApiCallerDelegate calle, string interfaceName)
        {
            var ifaceName = new Proxy(calle, ServiceName).Call<string>("getServiceByInterface", new { interfaceName, synced = false });
            if (ifaceName == null) return default;
            return (T)Activator.CreateInstance(typeof(T), calle, ifaceName);
        }

        public static IEnumerable<Proxy> GetServicesByInterfaceName(PluginApiCallerDelegate calle, string interfaceName)
        {
            return new Proxy(calle, ServiceName).Call<IEnumerable<string>>("getServicesByInterface", new { interfaceName, synced = false }).Select(s => new Proxy(calle, s));
        }
    }
}
