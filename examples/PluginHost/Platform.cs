/*
 * Acts as the platform for loaded plug-ins. Callback receives each plug-in request as UTF-8
 * buffers, and Handle answers the built-in services: logging, event handler registration, an
 * in-memory key store and service lookup. Handle forwards any other service to the plug-in that
 * owns it. LoadDataStore fills the store from a JSON object, and SetKey changes one key and calls
 * each DataStore.change handler through its owning plug-in. The store, handler list and plug-in
 * list share one lock, which is released before any plug-in is called; replies carry result 0 with
 * data, or 1359 with a message.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace PluginHost;

/// <summary>
/// The platform side of the plug-in protocol: the callback a plug-in calls for PlatformLog, PlatformEvents, DataStore and Platform,
/// a DataStore of flat dotted keys loaded from a JSON file, and the DataStore.change event raised to the handlers the plug-ins attached.
/// </summary>
public static unsafe class Platform
{
    private static readonly object sync = new();
    private static readonly Dictionary<string, JsonNode> store = new();
    private static readonly List<(string Event, JsonObject Handler)> handlers = new();
    private static readonly List<LoadedPlugin> plugins = new();
    /// <summary>
    /// Transaction ids come from Interlocked.Increment, so the first begin returns 1; commit and
    /// rollback don't look at them.
    /// </summary>
    private static int lastTransaction;

    /// <summary>Where PlatformLog.log records go (one JSON record per call).</summary>
    public static Action<string> LogSink { get; set; } = record => Console.Error.WriteLine("[log] " + record);

    /// <summary>Address of the platform callback, handed to fennonoPluginInit.</summary>
    public static nint CallbackPointer => (nint)(delegate* unmanaged[Stdcall]<byte*, long, byte*, long, byte*, long, nint*, nint*, void>)&Callback;

    /// <summary>
    /// Replaces the whole store with the file's top-level properties taken as keys, so {"a.b": 1}
    /// gives key "a.b" and nested objects are not flattened; a file that isn't a JSON object
    /// throws.
    /// </summary>
    public static void LoadDataStore(string path)
    {
        var keys = JsonNode.Parse(File.ReadAllText(path))!.AsObject();
        lock (sync)
        {
            store.Clear();
            // Values are cloned because a JsonNode can have only one parent, and the parsed nodes
            // still belong to the file's object.
            foreach (var (key, value) in keys)
                store[key] = value?.DeepClone();
        }
    }

    internal static void Register(LoadedPlugin plugin)
    {
        lock (sync)
            plugins.Add(plugin);
    }

    /// <summary>Changes a DataStore key and raises DataStore.change to every attached handler; returns the handlers' replies.</summary>
    public static List<string> SetKey(string key, JsonNode value)
    {
        List<(string Event, JsonObject Handler)> attached;
        lock (sync)
        {
            store[key] = value;
            // Handlers are copied under the lock and called after it, so a handler that attaches
            // another handler or touches the store during the call can't change this loop's list.
            attached = handlers.Where(h => h.Event == "DataStore.change").ToList();
        }

        var replies = new List<string>();
        foreach (var (_, handler) in attached)
        {
            // The handler's own params are cloned and an event entry is added; for example, params
            // {"x":1} and key "a.b" give {"x":1,"event":{"affectedKeys":["a.b"]}}.
            var args = handler["params"] is JsonObject p ? p.DeepClone().AsObject() : new JsonObject();
            args["event"] = new JsonObject { ["affectedKeys"] = new JsonArray(key) };
            string service = handler["service"]?.GetValue<string>();
            // A handler whose service no loaded plug-in offers still adds a reply: the platform
            // error text.
            replies.Add(PluginOf(service)?.Call(service, handler["operation"]?.GetValue<string>(), args.ToJsonString())
                ?? Error($"No plug-in has service '{service}'"));
        }
        return replies;
    }

    /// <summary>
    /// Picks the first plug-in in registration order whose service reference matches, ignoring
    /// case.
    /// </summary>
    private static LoadedPlugin PluginOf(string service)
    {
        lock (sync)
            return plugins.FirstOrDefault(p => p.Services.Any(s => string.Equals(s.Reference, service, StringComparison.OrdinalIgnoreCase)));
    }

    /// <summary>
    /// Stdcall matches the pointer type in CallbackPointer; the catch below keeps exceptions from
    /// leaving this unmanaged entry and turns them into an error reply.
    /// </summary>
    [UnmanagedCallersOnly(CallConvs = new[] { typeof(CallConvStdcall) })]
    private static void Callback(byte* service, long serviceSize, byte* operation, long operationSize, byte* paramsJson, long paramsJsonSize, nint* resultJson, nint* resultJsonSize)
    {
        string reply;
        try
        {
            reply = Handle(Encoding.UTF8.GetString(service, (int)serviceSize), Encoding.UTF8.GetString(operation, (int)operationSize),
                Encoding.UTF8.GetString(paramsJson, (int)paramsJsonSize));
        }
        catch (Exception ex)
        {
            reply = Error(ex.Message);
        }

        // The plug-in frees the reply with FreeCoTaskMem.
        byte[] bytes = Encoding.UTF8.GetBytes(reply + "\0");
        // The reported size leaves out the trailing NUL, so a 20-byte reply allocates 21 bytes and
        // reports 20.
        nint memory = Marshal.AllocCoTaskMem(bytes.Length);
        Marshal.Copy(bytes, 0, memory, bytes.Length);
        *resultJson = memory;
        *resultJsonSize = bytes.Length - 1;
    }

    public static string Handle(string service, string operation, string paramsJson)
    {
        // Empty params become an empty object; params that aren't a JSON object throw, and
        // Callback turns that into an error reply.
        JsonObject args = string.IsNullOrEmpty(paramsJson) ? new JsonObject() : JsonNode.Parse(paramsJson)!.AsObject();
        switch (service, operation)
        {
            case ("PlatformLog", "log"):
                // Passes the raw params text to the sink, not the parsed object.
                LogSink(paramsJson);
                return Success(null);

            case ("PlatformEvents", "attachEventHandler"):
                // Handlers are kept as given, duplicates included; a missing event is stored as
                // null and never matches DataStore.change.
                lock (sync)
                    handlers.Add((args["event"]?.GetValue<string>(), args["handler"]?.DeepClone().AsObject()));
                return Success(null);

            case ("DataStore", "begin"):
                return Success(Interlocked.Increment(ref lastTransaction));

            case ("DataStore", "commit"):
            case ("DataStore", "rollback"):
                return Success(null);

            case ("DataStore", "getKey"):
                // A missing key gives data null; the value is cloned so the caller's copy is
                // detached from the stored node.
                lock (sync)
                    return Success(store.GetValueOrDefault(args["key"]?.GetValue<string>() ?? "")?.DeepClone());

            case ("DataStore", "getKeySubtree"):
            {
                // Trimming and then appending the dot makes both forms one prefix: "net.ip" and
                // "net.ip." both match "net.ip.addr" but not "net.ipx", and matching keys come
                // back in full.
                string prefix = args["key"]?.GetValue<string>().TrimEnd('.') + "."; // the SDK asks both as "a.b" and "a.b."
                var subtree = new JsonObject();
                lock (sync)
                    foreach (var (key, value) in store.Where(kv => kv.Key.StartsWith(prefix, StringComparison.Ordinal)))
                        subtree[key] = value?.DeepClone();
                return Success(subtree);
            }

            case ("Platform", "getServiceByInterface"):
                // Returns the first matching reference in registration order, or data null when
                // none matches.
                return Success(ServicesByInterface(args["interfaceName"]?.GetValue<string>()).FirstOrDefault());

            case ("Platform", "getServicesByInterface"):
                return Success(new JsonArray(ServicesByInterface(args["interfaceName"]?.GetValue<string>()).Select(s => (JsonNode)s).ToArray()));
        }

        // A service of another loaded plug-in
        LoadedPlugin plugin = PluginOf(service);
        // Other services are forwarded with the original params text to their owning plug-in,
        // which lets plug-ins call one another through the platform.
        return plugin != null ? plugin.Call(service, operation, paramsJson) : Error($"Unknown service '{service}' or operation '{operation}'");
    }

    /// <summary>
    /// Interface names are compared ignoring case, and each service is tested once, so a service is
    /// listed once even if it has two matching interfaces.
    /// </summary>
    private static List<string> ServicesByInterface(string interfaceName)
    {
        lock (sync)
            return plugins.SelectMany(p => p.Services).Where(s => s.Interfaces.Contains(interfaceName, StringComparer.OrdinalIgnoreCase)).Select(s => s.Reference).ToList();
    }

    private static string Success(JsonNode data) => new JsonObject { ["result"] = 0, ["data"] = data }.ToJsonString();

    /// <summary>
    /// Every error carries result 1359, errCode 0 and errRef "platform"; only errMsg varies.
    /// </summary>
    internal static string Error(string message)
        => new JsonObject { ["result"] = 1359, ["errCode"] = 0, ["errMsg"] = message, ["errRef"] = "platform" }.ToJsonString();
}
