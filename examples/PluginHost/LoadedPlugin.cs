/*
 * Loads a plug-in assembly into its own AssemblyLoadContext and drives it through two unmanaged
 * entry points on its FennoNo.PlugIn.PluginAPI type. Init must run first: it creates the quit
 * event and passes its handle and the Platform callback address as JSON. On a successful reply it
 * records the plug-in's name and services and registers it with Platform, so calls can be routed
 * to it. Call sends service, operation and params as UTF-8 buffers with lengths, then reads and
 * frees the reply the plug-in allocated.
 */
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.Loader;
using System.Text;
using System.Text.Json.Nodes;

namespace PluginHost;

/// <summary>
/// One plug-in assembly, loaded in its own load context as the platform loads each plug-in. Its exports fennonoPluginInit and
/// fennonoPluginCall ([UnmanagedCallersOnly]) are called through function pointers, as the native platform calls them.
/// </summary>
public sealed unsafe class LoadedPlugin
{
    private readonly delegate* unmanaged<nint, nint> init;
    /// <summary>
    /// The arguments are pointer and length pairs for service, operation and params, then two
    /// out-pointers that receive the reply's address and its byte length.
    /// </summary>
    private readonly delegate* unmanaged<nint, long, nint, long, nint, long, nint, nint, void> call;
    private AutoResetEvent quitEvent;

    public record ServiceInfo(string Reference, string[] Interfaces);

    private LoadedPlugin(string path, Type pluginApi)
    {
        Path = path;
        // Both exports are [UnmanagedCallersOnly], so their function pointers can be invoked
        // directly as unmanaged; a missing export makes GetMethod return null and throws here.
        init = (delegate* unmanaged<nint, nint>)pluginApi.GetMethod("fennonoPluginInit")!.MethodHandle.GetFunctionPointer();
        call = (delegate* unmanaged<nint, long, nint, long, nint, long, nint, nint, void>)pluginApi.GetMethod("fennonoPluginCall")!.MethodHandle.GetFunctionPointer();
    }

    public string Path { get; }

    public string Name { get; private set; }

    public IReadOnlyList<ServiceInfo> Services { get; private set; } = [];

    public static LoadedPlugin Load(string path)
    {
        // A full path gives the dependency resolver a fixed location for the plug-in's
        // dependencies, independent of the current directory.
        path = System.IO.Path.GetFullPath(path);
        var context = new PluginLoadContext(path);
        Assembly assembly = context.LoadFromAssemblyPath(path);
        return new LoadedPlugin(path, assembly.GetType("FennoNo.PlugIn.PluginAPI", throwOnError: true));
    }

    /// <summary>fennonoPluginInit with the quit event and the platform callback; returns the plug-in's reply (its description).</summary>
    public string Init()
    {
        quitEvent = new AutoResetEvent(false);
        string json = new JsonObject
        {
            ["quitEvent"] = quitEvent.SafeWaitHandle.DangerousGetHandle().ToString(),
            ["platformCallback"] = Platform.CallbackPointer.ToString("X"),
        }.ToJsonString();

        // Both buffers use CoTaskMem: the args are freed once init returns, and the reply is freed
        // here, so the plug-in has to allocate its reply the same way.
        nint args = Marshal.StringToCoTaskMemUTF8(json);
        nint result = init(args);
        Marshal.FreeCoTaskMem(args);
        string reply = Marshal.PtrToStringUTF8(result);
        Marshal.FreeCoTaskMem(result);

        var answer = JsonNode.Parse(reply)!.AsObject();
        // Name and Services are set only when result is 0 and data is an object. Otherwise they
        // stay null and empty, and the plug-in is not registered, though the raw reply is still
        // returned.
        if (answer["result"]?.GetValue<long>() == 0 && answer["data"] is JsonObject data)
        {
            Name = data["name"]?.GetValue<string>();
            Services = data["services"]!.AsArray()
                .Select(s => new ServiceInfo(s!["reference"]!.GetValue<string>(), s["interfaces"]!.AsArray().Select(i => i!.GetValue<string>()).ToArray()))
                .ToList();
            Platform.Register(this);
        }
        return reply;
    }

    /// <summary>fennonoPluginCall; returns the result JSON.</summary>
    public string Call(string service, string operation, string paramsJson)
    {
        // A null paramsJson is sent as "{}".
        byte[] s = Encoding.UTF8.GetBytes(service), o = Encoding.UTF8.GetBytes(operation), p = Encoding.UTF8.GetBytes(paramsJson ?? "{}");
        nint result = 0, size = 0;
        fixed (byte* ps = s, po = o, pp = p)
            call((nint)ps, s.Length, (nint)po, o.Length, (nint)pp, p.Length, (nint)(&result), (nint)(&size));
        // The reply is read by its reported byte length, so it doesn't need to end in a NUL.
        string reply = Marshal.PtrToStringUTF8(result, (int)size);
        Marshal.FreeCoTaskMem(result);
        return reply;
    }

    /// <summary>Signals the plug-in's quit event: the plug-in runs its shutdown hook.</summary>
    public void Quit() => quitEvent?.Set();

    /// <summary>
    /// Each plug-in gets a context named after its file. Load returning null for an assembly the
    /// resolver can't place lets the default context supply shared assemblies.
    /// </summary>
    private sealed class PluginLoadContext(string pluginPath) : AssemblyLoadContext(System.IO.Path.GetFileNameWithoutExtension(pluginPath))
    {
        private readonly AssemblyDependencyResolver resolver = new(pluginPath);

        protected override Assembly Load(AssemblyName assemblyName)
        {
            string path = resolver.ResolveAssemblyToPath(assemblyName);
            return path != null ? LoadFromAssemblyPath(path) : null;
        }

        protected override nint LoadUnmanagedDll(string unmanagedDllName)
        {
            string path = resolver.ResolveUnmanagedDllToPath(unmanagedDllName);
            return path != null ? LoadUnmanagedDllFromPath(path) : 0;
        }
    }
}
