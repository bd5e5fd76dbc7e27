/*
 * Hosts this assembly's services behind a native plugin interface. The platform calls
 * fennonoPluginInit once with JSON holding a quit-event handle and a callback address, then sends
 * calls through fennonoPluginCall. The static constructor creates the concrete Service subclasses
 * that have a public parameterless constructor. PluginCall dispatches each call by service name
 * and operation to a public method, binding JSON arguments by reflection, and forwards names no
 * local service owns to the platform callback. Results travel as JSON strings, logging uses the
 * same callback once it is set, and a background thread waits for the platform's quit signal.
 */
using FennoNo.PlugIn.Common;
using FennoNo.PlugIn.Common.Extensions;
using Microsoft.Win32.SafeHandles;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using Microsoft.CSharp;
using System.Runtime.CompilerServices;

namespace FennoNo.PlugIn;

public static class PluginAPI
{
    /// <summary>
    /// Signature of the platform function that takes calls this plugin cannot handle: each string
    /// arrives as a UTF-8 byte array with its byte count, and the last two arguments point to slots
    /// where the platform writes the result pointer and its length.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.StdCall)]
    unsafe delegate void PlatformCallback(
        byte[] servicesReference,
        [In][MarshalAs(UnmanagedType.U8)] long servicesSize,
        byte[] operation,
        [In][MarshalAs(UnmanagedType.U8)] long operationSize,
        byte[] paramsJson,
        [In][MarshalAs(UnmanagedType.U8)] long paramsJsonSize,
        nint resultJson,
        nint resultJsonSize
    );

    private static readonly JsonSerializer s_jsonSerializer = new() { DefaultValueHandling = DefaultValueHandling.IgnoreAndPopulate };

    /// <summary>
    /// Native entry for initialisation; the JSON reply is copied into a NUL-terminated UTF-8 buffer
    /// from the COM task allocator and its pointer returned, so that buffer is not released here.
    /// </summary>
    [UnmanagedCallersOnly]
    public static unsafe nint fennonoPluginInit(nint paramsJson) => Marshal.StringToCoTaskMemUTF8(PluginInit(paramsJson.AsString()));

    /// <summary>
    /// Native entry for every call; strings arrive as pointer plus UTF-8 byte count, and the reply
    /// is written back through the two out pointers rather than returned.
    /// </summary>
    [UnmanagedCallersOnly]
    public static unsafe void fennonoPluginCall(
        nint service,
        long serviceSize,
        nint operation,
        long operationSize,
        nint paramsJson,
        long paramsJsonSize,
        nint resultJson,
        nint resultJsonSize
    )
    {
        var result = PluginCall(service.AsString(serviceSize), operation.AsString(operationSize), paramsJson.AsString(paramsJsonSize));
        // Interpolation turns the result object into its string form; a NUL is appended so the
        // buffer also reads as a C string.
        byte[] responseBytes = Encoding.UTF8.GetBytes($"{result}\0");
        nint response = Marshal.AllocCoTaskMem(responseBytes.Length);
        Marshal.Copy(responseBytes, 0, response, responseBytes.Length);
        // The buffer passes to the caller and is not freed here; the size excludes the NUL, e.g.
        // the reply {} gives a 3-byte buffer and size 2.
        Marshal.WriteIntPtr(resultJson, response); // string ptr
        Marshal.WriteIntPtr(resultJsonSize, responseBytes.Length - 1); // without zero at the end
    }

    /// <summary>
    /// A length of -1 reads up to the first NUL; otherwise exactly len bytes are decoded, with len
    /// cast to int.
    /// </summary>
    private static string AsString(this nint ptr, long len = -1) => len == -1 ? Marshal.PtrToStringUTF8(ptr) : Marshal.PtrToStringUTF8(ptr, (int)len);

    private static string PerformPlatformCallback(string servicesReference, string operation, string paramsJson)
    {
        // Two 8-byte slots that the platform fills with the result pointer and the result length.
        var resultStrPtr = Marshal.AllocHGlobal(8);
        var resultStrSizePtr = Marshal.AllocHGlobal(8);
        nint resultJsonPtr = 0;
        try
        {
            var servicesNameBytes = Encoding.UTF8.GetBytes(servicesReference);
            var operationBytes = Encoding.UTF8.GetBytes(operation);
            var paramsJsonBytes = Encoding.UTF8.GetBytes(paramsJson);
            platformCallback(servicesNameBytes, servicesNameBytes.Length, operationBytes, operationBytes.Length, paramsJsonBytes, paramsJsonBytes.Length, resultStrPtr, resultStrSizePtr);
            resultJsonPtr = Marshal.ReadIntPtr(resultStrPtr);
            var resultJsonSize = Marshal.ReadIntPtr(resultStrSizePtr);
            // A null pointer or a negative length yields an empty string instead of an error.
            return resultJsonPtr == 0 || resultJsonSize < 0 ? ""
                : Marshal.PtrToStringUTF8(resultJsonPtr, (int)resultJsonSize);
        }
        finally
        {
            // Freeing with FreeCoTaskMem relies on the platform allocating its reply so this
            // allocator can release it; both slots are freed on every path, including a throwing
            // callback.
            if (resultJsonPtr != 0) Marshal.FreeCoTaskMem(resultJsonPtr);
            Marshal.FreeHGlobal(resultStrPtr);
            Marshal.FreeHGlobal(resultStrSizePtr);
        }
    }

    public static void Main()
    {
        //Default entry point
    }

    /// <summary>
    /// Runs on the quit thread after the platform signals quit and before the plugin reports that
    /// shutdown is done.
    /// </summary>
    public static Action OnPluginShutdown { get; set; }

    /// <summary>
    /// Null until PluginInit sets it; Log checks it to choose between platform logging and the
    /// console.
    /// </summary>
    private static PlatformCallback platformCallback;

    /// <summary>
    /// Wraps the platform's quit handle; pluginQuitEvent is the plugin's own event, set once
    /// shutdown handling ends and exposed to the platform through PluginDescription.QuitEvent.
    /// </summary>
    private static AutoResetEvent quitEvent;

    private static ManualResetEvent pluginQuitEvent;

    /// <summary>
    /// Keyed by Service.Name, yet PluginCall scans it case-insensitively instead of indexing it.
    /// </summary>
    private static readonly Dictionary<string, Service> services;

    private static Thread quitThread;

    /// <summary>
    /// Runs once before the first use of PluginAPI, so services exist before PluginInit or any
    /// call; all settings services share one DataStore that calls through CallNoThrow.
    /// </summary>
    static PluginAPI() {
        var dataStore = new DataStore(CallNoThrow);
        // GetConstructor(Type.EmptyTypes) finds only public parameterless constructors, so service
        // types without one are skipped without a log entry.
        var serviceTypes = Assembly.GetAssembly(typeof(PluginAPI)).GetTypes()
            .Where(type => type.IsSubclassOf(typeof(Service)) && !type.IsAbstract && type.GetConstructor(Type.EmptyTypes) != null).ToArray();
        foreach (var serviceType in serviceTypes)
        {
            try
            {
                // When two services share a Name, only the one created last stays in the
                // dictionary.
                if ((Activator.CreateInstance(serviceType) is Service service))
                {
                    (services ??= new Dictionary<string, Service>())[service.Name] = service;
                    if (service is ServiceWithSettings svcWithSettings)
                    {
                        svcWithSettings.DataStore = dataStore;
                        // Deferred until the service starts: subscribes to the platform's
                        // DataStore.change event so the platform calls this service's
                        // OnSettingsChangedBase operation; a failure is only logged.
                        svcWithSettings.OnStartService = (serviceWithSettings) => {                            
                            var callRes = CallNoThrow("PlatformEvents", "attachEventHandler", new { @event = "DataStore.change", handler = new { service = serviceWithSettings.Name, operation = "OnSettingsChangedBase", @params = new { } } });
                            if (callRes is ErrorResult errorResult)
                            {
                                $"Attaching event handler of service with settings failed | service name={svcWithSettings.Name} | error code={errorResult.ErrCode} | error message={errorResult.ErrMsg}".LogError();
                            }
                        };
                    }
                }
            }
            catch (Exception ex)
            {
                $"Creating service failed | type={serviceType.FullName} | error message={ex.Message}".LogError();
            }
        }        
    }

    #region Logging

    /// <summary>
    /// Sends a log record to the platform once PluginInit has set the callback, and writes to the
    /// console before that; the compiler fills in the caller's line and file.
    /// </summary>
    public static void Log(this string message, Log.ELogRecordType logRecordType = global::Log.ELogRecordType.Error, string data = null, string context = null, [CallerLineNumber] int sourceLineNumber = -1, [CallerFilePath] string callerFilePath = null)
    {
        data ??= string.Empty;
        callerFilePath ??= string.Empty;

        if (platformCallback is not null)
        {
            // Only the part of the path after apps\fennono\ is kept, e.g.
            // C:\src\apps\fennono\Orders\Svc.cs becomes Orders\Svc.cs; other paths stay whole.
            string searchPattern = "apps\\fennono\\";
            int indx = 0;
            if ((indx = callerFilePath.IndexOf(searchPattern)) != -1)
                callerFilePath = callerFilePath.Substring(indx + searchPattern.Length);

            // Without an explicit context the assembly name minus FennoNoPlugin_ is used, e.g.
            // FennoNoPlugin_Orders gives Orders.
            var logRecord = new { type = (int)logRecordType, message, data, source = 1, file = callerFilePath, line = sourceLineNumber, context = context ?? Assembly.GetAssembly(typeof(PluginAPI)).GetName().Name.Replace("FennoNoPlugin_", ""), version = 25 };
            PerformPlatformCallback("PlatformLog", "log", Serializer.Serialize(logRecord));
        }
        else
        {
            // Console form is file(line) message, with " data: ..." only when data is non-empty.
            if (!string.IsNullOrEmpty(data))
                data = " data: " + data;
            Console.WriteLine($"{callerFilePath}({sourceLineNumber}) {message}{data}");
        }
    }
    /// <summary>
    /// Each level wrapper forwards the caller line and path explicitly, so the record names the
    /// original caller rather than this file.
    /// </summary>
    public static void LogError(this string message, string data = null, string context = null, [CallerLineNumber] int sourceLineNumber = -1, [CallerFilePath] string callerFilePath = null) => Log(message, global::Log.ELogRecordType.Error, data, context, sourceLineNumber, callerFilePath);

    public static void LogWarning(this string message, string data = null, string context = null, [CallerLineNumber] int sourceLineNumber = -1, [CallerFilePath] string callerFilePath = null) => Log(message, global::Log.ELogRecordType.Warning, data, context, sourceLineNumber, callerFilePath);

    public static void LogInfo(this string message, string data = null, string context = null, [CallerLineNumber] int sourceLineNumber = -1, [CallerFilePath] string callerFilePath = null) => Log(message, global::Log.ELogRecordType.Info, data, context, sourceLineNumber, callerFilePath);

    public static void LogDebug(this string message, string data = null, string context = null, [CallerLineNumber] int sourceLineNumber = -1, [CallerFilePath] string callerFilePath = null) => Log(message, global::Log.ELogRecordType.Debug, data, context, sourceLineNumber, callerFilePath);

    public static void LogNotice(this string message, string data = null, string context = null, [CallerLineNumber] int sourceLineNumber = -1, [CallerFilePath] string callerFilePath = null) => Log(message, global::Log.ELogRecordType.Notice, data, context, sourceLineNumber, callerFilePath);

    #endregion //Logging 

    #region Internal API

    /// <summary>
    /// Must run before platform calls or platform logging work, since it stores the callback and
    /// quit handle; any failure, such as a missing field or an unparsable number, comes back as an
    /// error JSON string rather than an exception.
    /// </summary>
    public static string PluginInit(string paramsJson)
    {
        try
        {
            dynamic initParams = Serializer.Deserialize<dynamic>(paramsJson);

            quitEvent = new AutoResetEvent(false);
            // The quit handle arrives as a decimal string; ownsHandle false keeps the platform's
            // handle open when this wrapper is released.
            quitEvent.SafeWaitHandle = new SafeWaitHandle(new nint(long.Parse((string)initParams.quitEvent, System.Globalization.NumberStyles.Integer)), false);
            // The callback address arrives as a hexadecimal string and is wrapped in a managed
            // delegate with the PlatformCallback signature.
            platformCallback = (PlatformCallback)Marshal.GetDelegateForFunctionPointer(new nint(long.Parse((string)initParams.platformCallback, System.Globalization.NumberStyles.HexNumber)), typeof(PlatformCallback));

            // Created before GetPluginDescription, which reads its handle.
            pluginQuitEvent = new ManualResetEvent(false);
            pluginQuitEvent.Reset();
            quitThread = new Thread(QuitThreadRun);
            quitThread.Start();

            return new SuccessResult<PluginDescription>(GetPluginDescription()).ToString();
        }
        catch (System.Exception ex)
        {
            return new ErrorResult(ex).ToString();
        }
    }

    /// <summary>
    /// In-process call helper used by services and the DataStore, returning a ServiceResult instead
    /// of raw JSON.
    /// </summary>
    public static ServiceResult CallNoThrow(string servicesReference, string operation, object arguments = null)
    {
        // A string is taken as ready JSON, null becomes {}, and any other object is serialized.
        string argsStr = arguments is string str ? str : ((arguments == null ? null : Serializer.Serialize(arguments)) ?? "{}");

        var callRes = PluginCall(servicesReference, operation, argsStr);
        // Local services return result objects, which pass through; a platform reply arrives as a
        // JSON string and is parsed.
        return callRes is ServiceResult svcRes ? svcRes : ServiceResult.Deserialize(callRes as string);
    }

    /// <summary>
    /// Returns an ErrorResult, a SuccessResult from a local operation, or the platform's JSON
    /// string; exceptions inside are caught and turned into an ErrorResult.
    /// </summary>
    public static object PluginCall(string servicesReference, string operation, string paramsJson)
    {
        try
        {
            var args = (JObject)Serializer.Deserialize(paramsJson);
            // Argument count used only to choose between same-named methods; a payload with an
            // event property counts as one, e.g. {"a":1,"b":2} gives 2 while {"event":…,"x":1}
            // gives 1.
            int paramsSize = args.GetValue("event") is null ? args.Count : 1;
            foreach (var item in services)
            {
                var service = item.Value;
                // Service names match ignoring case, and the first match handles the call.
                if (service.Name.Equals(servicesReference, StringComparison.InvariantCultureIgnoreCase))
                {
                    // Operations are public methods of the service's runtime type, inherited ones
                    // included, matched by name ignoring case.
                    var operations = service.GetType().GetRuntimeMethods()
                        .Where(m => m.IsPublic)
                        .Where(f => operation.Equals(f.Name, StringComparison.InvariantCultureIgnoreCase)).ToList();
                    // Only when several methods share the name are they narrowed by parameter
                    // count, e.g. Get(id) and Get(id, lang) with two JSON properties leave Get(id,
                    // lang); a single method is used whatever the count.
                    operations = operations.Count > 1 ? operations.Where(f => f.GetParameters().Length == paramsSize).ToList() : operations;
                    if (operations.Count == 0)
                    {
                        return new ErrorResult(new Exception($"Operation '{operation}' was not found in service '{servicesReference}'"));
                    }
                    else if (operations.Count > 1)
                    {
                        return new ErrorResult(new Exception($"Operation '{operation}' have more than 1 definition in the service '{servicesReference}'"));
                    }
                    bool nameMapping = PrepareOperationParameters(operations.First().GetParameters(), args, out var argsDict);
                    return InvokeOperation(service, operations.First(), nameMapping, argsDict);
                }
            }
            // No local service has this name, so the call goes to the platform with its original
            // JSON.
            return PerformPlatformCallback(servicesReference, operation, paramsJson);
        }
        catch (ServiceException apiEx)
        {
            return new ErrorResult(apiEx);
        }
        catch (Exception ex) 
        {
            // For exceptions other than ServiceException the inner exception, when present, is
            // reported instead of its wrapper.
            return new ErrorResult(ex.InnerException ?? ex);
        }
    }

    /// <summary>
    /// Serialized into the init reply so the platform learns the plugin's name, its quit handle and
    /// the services and interfaces it offers.
    /// </summary>
    public class PluginDescription
    {
        public PluginDescription()
        {
            Services = new List<ServiceDescription>();
        }

        public string Name { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// Numeric handle of pluginQuitEvent, which the platform can wait on for shutdown to
        /// finish.
        /// </summary>
        public int QuitEvent { get; set; }

        public string EventHandler { get; set; }

        public string EventHandlerUserData { get; set; }

        public List<ServiceDescription> Services { get; set; }

        public class ServiceDescription
        {
            public ServiceDescription()
            {
                Interfaces = new List<string>();
            }

            public string Reference { get; set; }

            public List<string> Interfaces { get; set; }
        }
    }

    #endregion

    #region Private

    /// <summary>
    /// Title and description come from assembly attributes, so both must be present; each service
    /// is listed by Name with the names of all interfaces its type implements.
    /// </summary>
    private static PluginDescription GetPluginDescription()
    {
        var quitEventHandle = pluginQuitEvent.SafeWaitHandle.DangerousGetHandle();

        var assembly = Assembly.GetAssembly(typeof(PluginAPI));
        var description = assembly.GetCustomAttribute(typeof(AssemblyDescriptionAttribute)) as AssemblyDescriptionAttribute;
        var title = assembly.GetCustomAttribute(typeof(AssemblyTitleAttribute)) as AssemblyTitleAttribute;

        var res = new PluginDescription();

        res.Name = title.Title;
        res.Description = description.Description;
        res.QuitEvent = quitEventHandle.ToInt32();
        res.EventHandler = "0";
        res.EventHandlerUserData = "00000000";

        foreach (var item in services)
        {
            var service = item.Value;
            var serviceDescription = new PluginDescription.ServiceDescription();
            serviceDescription.Reference = service.Name;
            var interfaces = service.GetType().GetInterfaces();
            foreach (var interfaceType in interfaces)
            {
                var interfaceName = interfaceType.Name;
                if (interfaceName.StartsWith("I") || interfaceName.StartsWith("i"))
                {
                    interfaceName = interfaceName.Substring(1);
                }
                serviceDescription.Interfaces.Add(interfaceName);
            }
            res.Services.Add(serviceDescription);
        }
        return res;
    }

    /// <summary>
    /// Body of the quit thread: blocks until the platform signals its quit event, then runs the
    /// shutdown hook and signals pluginQuitEvent.
    /// </summary>
    private static void QuitThreadRun()
    {
        try
        {
            WaitHandle.WaitAny(
                            new[]
                            {
                                quitEvent
                            }
                       );

            OnPluginShutdown?.Invoke();
            
            pluginQuitEvent.Set();
        }
        catch(Exception ex)
        {
            $"Quit event error: {ex.Message}".LogError(null, null);
            // Set on failure too, so a platform waiting on the plugin's quit handle is still
            // released.
            pluginQuitEvent.Set();
        }
    }

    /// <summary>
    /// Runs the operation on a thread-pool task and blocks on its Result, then peels off the layers
    /// that reflection and the task add so the service's own exception reaches PluginCall.
    /// </summary>
    static SuccessResult<object> InvokeOperation(Service service, MethodInfo op, bool nameMapping, Dictionary<string, object> argsDict)
    {
        try
        {
            // With name mapping the dictionary supplies named parameters; otherwise the whole
            // dictionary is passed as the single argument.
            return Task.Run(() => new SuccessResult<object>(nameMapping ? op.InvokeWithNamedParameters(service, argsDict) : op.Invoke(service, new[] { argsDict }))).Result;
        }
        catch (Exception e) when (e.InnerException != null)
        {
            // An exception thrown by a service arrives as AggregateException around
            // TargetInvocationException around the thrown exception; the branches below remove
            // whichever layers are present.
            if (e is TargetInvocationException)
                throw e.InnerException;

            // Unwrap TargetInvocationException from AggregateException if possible
            if (e is AggregateException && e.InnerException is TargetInvocationException invocationException && invocationException.InnerException != null)
                throw invocationException.InnerException;

            if (e is AggregateException) //Supress nested task scheduler AggregateExceptions
                throw e.InnerException;

            throw;
        }
    }

    /// <summary>
    /// Turns the JSON object into a name-to-value dictionary and tells InvokeOperation how to pass
    /// it: false means the method takes one string-keyed dictionary, true means values bind to
    /// parameters by name.
    /// </summary>
    private static bool PrepareOperationParameters(ParameterInfo[] argsTypes, JObject args, out Dictionary<string, object> result)
    {
        result = new Dictionary<string, object>();
        if (args == null)
        {
            args = new JObject();
        }
        // Dictionary mode applies only when the method has exactly one parameter whose type
        // implements IDictionary<string, object> and has string as its first generic argument.
        if (argsTypes.Length == 1 && typeof(IDictionary<string, object>).IsAssignableFrom(argsTypes[0].ParameterType)
             && argsTypes[0].ParameterType.GenericTypeArguments.Length > 0 && argsTypes[0].ParameterType.GenericTypeArguments[0].UnderlyingSystemType == typeof(string)) // PluginCall
        {
            foreach (var arg in args.Children())
            {
                JProperty prop = arg as JProperty;
                Type type = null;
                switch (prop.Value.Type)
                {
                    case JTokenType.String: type = typeof(string); break;
                    // Integers become int when they fit and long otherwise, e.g. 42 gives int and
                    // 3000000000 gives long; floats become float, objects dictionaries and arrays
                    // lists.
                    case JTokenType.Integer: type = prop.Value.Value<long>() is >= int.MinValue and <= int.MaxValue ? typeof(int) : typeof(long); break;
                    case JTokenType.Float: type = typeof(float); break;
                    case JTokenType.Boolean: type = typeof(bool); break;
                    case JTokenType.Object: type = typeof(Dictionary<string, object>); break;
                    case JTokenType.Array: type = typeof(List<object>); break;
                    // Token types not listed, such as dates, also leave type null and so are
                    // stored as null.
                    case JTokenType.Null: type = null; break;
                }
                if (type != null)
                {
                    try
                    {
                        // Conversion is tried first on the property token and, if that throws, on
                        // its value alone.
                        result[prop.Name] = prop.ToObject(type, s_jsonSerializer);
                    }
                    catch (Exception)
                    {
                        result[prop.Name] = prop.Value.ToObject(type, s_jsonSerializer);
                    }
                }
                else
                {
                    result[prop.Name] = null;
                }
            }
            return false;
        }
        else //InternaCall
        {
            // Named mode keeps only JSON properties matching a parameter name ignoring case, under
            // the JSON spelling; extra properties are dropped and parameters without a property
            // are absent from the dictionary.
            foreach (var arg in args.Children())
            {
                JProperty prop = arg as JProperty;
                var param = argsTypes.FirstOrDefault(a => prop.Name.Equals(a.Name, StringComparison.InvariantCultureIgnoreCase));
                if (param != null)
                {
                    try
                    {
                        result[prop.Name] = prop.ToObject(param.ParameterType, s_jsonSerializer);
                    }
                    catch (Exception)
                    {
                        result[prop.Name] = prop.Value.ToObject(param.ParameterType, s_jsonSerializer);
                    }
                }
            }
            return true;
        }
    }

    #endregion
}
