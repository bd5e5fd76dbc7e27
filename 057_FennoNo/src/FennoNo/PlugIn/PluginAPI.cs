/*
 * Bridges a native host and the plugin's Service classes through exported entry points and a host
 * callback. The static constructor creates one instance of each qualifying Service subclass in
 * this assembly and keys it by Name. fennonoPluginInit must run first: it stores the host's
 * quit-event handle and callback pointer, starts the quit-watch thread and returns a description
 * of the services. fennonoPluginCall and CallNoThrow both go through PluginCall, which either
 * invokes a matching public method on a local service or forwards the call to the host callback.
 * Logging uses that same callback once it is stored, and the console before that.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using Microsoft.Win32.SafeHandles;

using FennoNo.PlugIn.Common;
using FennoNo.PlugIn.Common.Extensions;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace FennoNo.PlugIn
{
    public static class PluginAPI
    {
        static PluginAPI()
        {
            // Used only when PrepareOperationParameters converts JSON properties; Populate makes
            // members absent from the JSON take their declared default value during conversion.
            s_jsonSerializer = new JsonSerializer() { DefaultValueHandling = DefaultValueHandling.Populate | DefaultValueHandling.Include };

            // One DataStore is shared by every ServiceWithSettings instance and is handed
            // CallNoThrow as its call callback, so its requests follow the same local-or-host
            // routing as any other call.
            DataStore ds = new DataStore(new DataStore.CallSyncCallback(CallNoThrow));

            // Only concrete subclasses of Service declared in this assembly with a public
            // parameterless constructor qualify; abstract types and types needing constructor
            // arguments are skipped without a log entry.
            var pluginServiceTypes = Assembly.GetAssembly(typeof(PluginAPI))
                                             .GetTypes()
                                             .Where(type =>
                                             {
                                                 return type.IsSubclassOf(typeof(Service)) && !type.IsAbstract && type.GetConstructor(Type.EmptyTypes) != null;
                                             })
                                             .ToArray();

            foreach (var type in pluginServiceTypes)
            {
                // Each type is created in its own try block, so a failing constructor is logged
                // and the remaining services are still registered. This runs before PluginInit can
                // store the host callback, so such errors go to the console.
                try
                {
                    var service = Activator.CreateInstance(type) as Service;
                    // Created on the first successful instance; if no type qualifies, services
                    // stays null.
                    if (services == null) { services = new Dictionary<string, Service>(); }
                    // A later service with the same Name replaces the earlier one; lookups in
                    // PluginCall compare names case-insensitively anyway.
                    services[service.Name] = service;

                    ServiceWithSettings svcWithSettings = (service as ServiceWithSettings);
                    if (svcWithSettings != null)
                    {
                        svcWithSettings.DataStore = ds;
                        // When invoked for a service, subscribes its OnSettingsChangedBase
                        // operation to DataStore.change by calling attachEventHandler on
                        // PlatformEvents, which PluginCall handles locally if a service has that
                        // name and otherwise forwards to the host.
                        svcWithSettings.OnStartService = (serviceWithSettings) =>
                        {
                            var argsObj = new
                            {
                                @event = "DataStore.change",
                                handler = new
                                {
                                    observer = serviceWithSettings.Name,
                                    operation = "OnSettingsChangedBase",
                                    arguments = new { }
                                }
                            };

                            var response = CallNoThrow("PlatformEvents", "attachEventHandler", argsObj);
                            // CallNoThrow reports failure as an ErrorResult rather than an
                            // exception, so a failed subscription is only logged and the delegate
                            // returns normally.
                            if (response is ErrorResult errorResponse)
                            {
                                $"Attaching event handler of service with settings failed | service name={svcWithSettings.Name} | error code={errorResponse.ErrCode} | error message={errorResponse.ErrMsg}".LogError();
                            }
                        };
                    }
                }
                catch (Exception ex)
                {
                    $"Creating service failed | type={type.FullName} | error message={ex.Message}".LogError();
                }
            }
        }
        private static readonly JsonSerializer s_jsonSerializer;

        /// <summary>
        /// Decodes UTF-8 from native memory: with the default len of -1 it reads up to the first
        /// NUL byte, otherwise exactly len bytes, so embedded NULs then stay in the string.
        /// </summary>
        static string AsString( this IntPtr ptr, long len = -1)
        {
            return len != -1 ? Marshal.PtrToStringUTF8(ptr, (int)len) : Marshal.PtrToStringUTF8(ptr);
        }

        // Define function pointer type
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        delegate void PlatformCallback([In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] byte[] servicesReference, 
                                       [In, MarshalAs(UnmanagedType.U8)] long servicesSize, 
                                       [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 3)] byte[] operation, 
                                       [In, MarshalAs(UnmanagedType.U8)] long operationSize, 
                                       [In, MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 5)] byte[] paramsJson, 
                                       [In, MarshalAs(UnmanagedType.U8)] long paramsJsonSize, 
                                       IntPtr resultJson, // PUT ARRAY TO RESULT JSON
                                       IntPtr resultJsonSize // PUT ARRAY LENGTH TO RESULT JSON SIZE
                                       );

        /// <summary>
        /// Sends a call the plugin does not handle to the host: the three strings go as UTF-8 byte
        /// arrays with explicit lengths and no terminator, and the host writes a result pointer and
        /// byte length into two pointer-sized slots allocated here. A null pointer or a negative
        /// length yields an empty string.
        /// </summary>
        static string PerformPlatformCallback(string servicesReference, string operation, string paramsJson)
        {
            IntPtr result = Marshal.AllocHGlobal(sizeof(long));
            IntPtr resultSize = Marshal.AllocHGlobal(sizeof(long));
            IntPtr stringPtr = IntPtr.Zero;
            try
            {
                byte[] servicesReferenceArr = Encoding.UTF8.GetBytes(servicesReference);
                byte[] operationArr = Encoding.UTF8.GetBytes(operation);
                byte[] paramsArr = Encoding.UTF8.GetBytes(paramsJson);

                platformCallback(servicesReferenceArr, servicesReferenceArr.Length, operationArr, operationArr.Length, paramsArr, paramsArr.Length, result, resultSize);

                stringPtr = Marshal.ReadIntPtr(result);
                long stringSize = Marshal.ReadIntPtr(resultSize).ToInt64();

                if (stringPtr != 0 && stringSize >= 0)
                    return Marshal.PtrToStringUTF8(stringPtr, (int)stringSize);
                else
                    return "";
            }
            finally
            {
                // The host's result buffer is released with FreeCoTaskMem, so the host must
                // allocate it with the COM task allocator; it is freed even when decoding throws,
                // and both slots are released in every case.
                if (stringPtr != 0)
                    Marshal.FreeCoTaskMem(stringPtr);

                Marshal.FreeHGlobal(result);
                Marshal.FreeHGlobal(resultSize);
            }
        }


        /// <summary>
        /// Does nothing; plugin work starts in the static constructor and the exported functions.
        /// </summary>
        public static void Main() { }

        private static Thread quitThread;
        /// <summary>
        /// Host function stored by PluginInit; it stays null until then, which is what Log checks
        /// to choose between the host and the console.
        /// </summary>
        private static PlatformCallback platformCallback;
        /// <summary>
        /// Wraps the host's quit handle without owning it, so disposing this event does not close
        /// the host handle.
        /// </summary>
        private static AutoResetEvent quitEvent;
        /// <summary>
        /// Created by the plugin; its handle is reported to the host in
        /// PluginDescription.QuitEvent, and it is set once shutdown handling has finished.
        /// </summary>
        private static ManualResetEvent pluginQuitEvent;

        /// <summary>
        /// Runs on the quit thread after the host signals its quit event and before pluginQuitEvent
        /// is set.
        /// </summary>
        public static Action OnPluginShutdown { get; set; }

        /// <summary>
        /// Returned inside a SuccessResult from PluginInit; GetPluginDescription fills EventHandler
        /// and EventHandlerUserData with fixed strings.
        /// </summary>
        public class PluginDescription
        {
            public PluginDescription()
            {
                Services = new List<ServiceDescription>();
            }

            public string Name { get; set; }
            public string Description { get; set; }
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

                /// <summary>
                /// Holds the service's Name, the same key PluginCall matches against
                /// servicesReference.
                /// </summary>
                public string Reference { get; set; }
                public List<string> Interfaces { get; set; }
            }
        }

        /// <summary>
        /// Name-to-instance map filled once by the static constructor and only read afterwards.
        /// </summary>
        private static readonly Dictionary<string, Service> services;

        #region Platform API
        /// <summary>
        /// Reads the host's init JSON as a NUL-terminated UTF-8 string and returns the PluginInit
        /// result in a CoTaskMem buffer that is not freed here, so releasing it falls to the
        /// caller.
        /// </summary>
        [UnmanagedCallersOnly]
        public static IntPtr fennonoPluginInit(IntPtr paramsJson)
        {
            return Marshal.StringToCoTaskMemUTF8(PluginInit(paramsJson.AsString()));
        }

        /// <summary>
        /// Strings arrive with explicit byte lengths and need no terminator. The result is copied
        /// into a new CoTaskMem buffer with a trailing NUL; its address goes into the slot at
        /// resultJson and its length, excluding the NUL, into the slot at resultJsonSize. For a
        /// result of {} the buffer holds 3 bytes and the size written is 2. The buffer is not freed
        /// here.
        /// </summary>
        [UnmanagedCallersOnly]
        public static void fennonoPluginCall(IntPtr service, long serviceSize, IntPtr operation, long operationSize, IntPtr paramsJson, long paramsJsonSize, IntPtr resultJson, IntPtr resultJsonSize)
        {
            byte[] data = Encoding.UTF8.GetBytes(PluginCall(service.AsString(serviceSize), operation.AsString(operationSize), paramsJson.AsString(paramsJsonSize)).ToString() + "\0");

            IntPtr ptr = Marshal.AllocCoTaskMem(data.Length);
            Marshal.Copy(data, 0, ptr, data.Length);
            Marshal.WriteIntPtr(resultJson, ptr);
            Marshal.WriteIntPtr(resultJsonSize, new IntPtr(data.Length - 1));
        }

        /// <summary>
        /// Once platformCallback is stored, the record is sent as JSON to the host's PlatformLog
        /// log operation, with the enum value as level and the constants source 1 and column 25;
        /// module defaults to the assembly name with FennoNoPlugin_ removed. Before that, the
        /// message goes to the console.
        /// </summary>
        public static void Log(this string message, global::Log.ELogRecordType logRecordType = global::Log.ELogRecordType.Error, string data = null, string context = null, [CallerLineNumber] int sourceLineNumber = -1, [CallerFilePath] string callerFilePath = null)
        {
            data ??= string.Empty;
            callerFilePath ??= string.Empty;

            if (platformCallback != null)
            {
                // Keeps only the path after the marker, so C:\src\apps\fennono\x\y.cs becomes
                // x\y.cs; paths without the marker are sent whole.
                string startMarker = "apps\\fennono\\";
                int idx = 0;
                if ((idx = callerFilePath.IndexOf(startMarker)) != -1)
                    callerFilePath = callerFilePath.Substring(idx + startMarker.Length);
                var dynamic = new { level = (int)logRecordType, text = message, details = data, source = 1, file = callerFilePath, line = sourceLineNumber, module = context ?? Assembly.GetAssembly(typeof(PluginAPI)).GetName().Name.Replace("FennoNoPlugin_", ""), column = 25 };

                PerformPlatformCallback("PlatformLog", "log", Serializer.Serialize(dynamic));
            }
            else
            {
                // Console form is path(line) message, followed by " data: " and the data only when
                // data is non-empty.
                if (!string.IsNullOrEmpty(data))
                    data = " data: " + data;
                Console.WriteLine($"{callerFilePath}({sourceLineNumber}) {message}{data}");
            }
        }

        /// <summary>
        /// Each level wrapper passes sourceLineNumber and callerFilePath through explicitly;
        /// otherwise the caller-info attributes on Log would record the wrapper's own file and line
        /// instead of the original call site.
        /// </summary>
        public static void LogError(this string message, string data = null, string context = null, [CallerLineNumber] int sourceLineNumber = -1, [CallerFilePath] string callerFilePath = null)
        {
            message.Log(global::Log.ELogRecordType.Error, data, context, sourceLineNumber, callerFilePath);
        }
        public static void LogWarning(this string message, string data = null, string context = null, [CallerLineNumber] int sourceLineNumber = -1, [CallerFilePath] string callerFilePath = null)
        {
            message.Log(global::Log.ELogRecordType.Warning, data, context, sourceLineNumber, callerFilePath);
        }
        public static void LogInfo(this string message, string data = null, string context = null, [CallerLineNumber] int sourceLineNumber = -1, [CallerFilePath] string callerFilePath = null)
        {
            message.Log(global::Log.ELogRecordType.Info, data, context, sourceLineNumber, callerFilePath);
        }
        public static void LogDebug(this string message, string data = null, string context = null, [CallerLineNumber] int sourceLineNumber = -1, [CallerFilePath] string callerFilePath = null)
        {
            message.Log(global::Log.ELogRecordType.Debug, data, context, sourceLineNumber, callerFilePath);
        }
        public static void LogNotice(this string message, string data = null, string context = null, [CallerLineNumber] int sourceLineNumber = -1, [CallerFilePath] string callerFilePath = null)
        {
            message.Log(global::Log.ELogRecordType.Notice, data, context, sourceLineNumber, callerFilePath);
        }

        /// <summary>
        /// Until this succeeds, forwarding to the host and host logging are unavailable.
        /// args.quitEvent is read as a decimal integer string and args.platformCallback as a
        /// hexadecimal string without a 0x prefix, so "1A2B" gives address 6699; both must be JSON
        /// strings because of the casts. Any failure returns an ErrorResult string, and fields set
        /// before the failure keep their new values.
        /// </summary>
        public static string PluginInit(string paramsJson)
        {
            try
            {
                dynamic args = Serializer.Deserialize<dynamic>(paramsJson);
                quitEvent = new AutoResetEvent(false);
                {
                    long parsedPtr = long.Parse((string)(args.quitEvent), System.Globalization.NumberStyles.Integer);
                    quitEvent.SafeWaitHandle = new SafeWaitHandle(new nint(parsedPtr), false);
                }
                {
                    long parsedPtr = long.Parse((string)(args.platformCallback), System.Globalization.NumberStyles.HexNumber);
                    platformCallback = Marshal.GetDelegateForFunctionPointer<PlatformCallback>(new IntPtr(parsedPtr));
                }

                // Must exist before GetPluginDescription below reads its handle and before the
                // quit thread can set it.
                pluginQuitEvent = new ManualResetEvent(false);
                pluginQuitEvent.Reset();

                // Runs QuitThreadRun, which blocks until the host signals quitEvent.
                quitThread = new Thread(QuitThreadRun);
                quitThread.Start();

                return new SuccessResult<PluginDescription>(GetPluginDescription()).ToString();
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex).ToString();
            }
        }

        /// <summary>
        /// Builds the argument JSON: null becomes {}, a string is passed unchanged and must already
        /// be JSON, and any other object is serialized, with {} used if serialization yields null.
        /// A ServiceResult from a local call is returned as is, while a string reply from the host
        /// is parsed by ServiceResult.Deserialize. Errors come back as results because PluginCall
        /// catches exceptions.
        /// </summary>
        public static ServiceResult CallNoThrow(string servicesReference, string operation, object arguments = null)
        {
            string _args = arguments switch
            {
                null => "{}",
                var _ when arguments is string s => s,
                _ => Serializer.Serialize(arguments) ?? "{}"
            };

            object callResult = PluginCall(servicesReference, operation, _args);

            return (callResult as ServiceResult) ?? ServiceResult.Deserialize(callResult as string);
        }

        /// <summary>
        /// Parses paramsJson as a JSON object (anything else throws and becomes an ErrorResult),
        /// looks for a service whose Name equals servicesReference ignoring case, and invokes its
        /// single matching operation; the first matching service in enumeration order is used. If
        /// no service matches, the original JSON is forwarded to the host and its reply string is
        /// returned.
        /// </summary>
        public static object PluginCall(string servicesReference, string operation, string paramsJson)
        {
            try
            {
                JObject args = (JObject)Serializer.Deserialize(paramsJson);
                // A request with an event property counts as one argument, matching a handler with
                // a single parameter; otherwise the count is the number of top-level properties,
                // so {"a":1,"b":2} counts 2.
                int paramsSize = (args.GetValue("event") != null) ? 1 : args.Count;

                foreach (KeyValuePair<string, Service> entry in services)
                {
                    Service service = entry.Value;
                    if (service.Name.Equals(servicesReference, StringComparison.InvariantCultureIgnoreCase))
                    {
                        // Find operation
                        var op = (service.GetType())
                                        .GetRuntimeMethods()
                                        .Where(m => m.IsPublic) // only public methods
                                        .Where(f => operation.Equals(f.Name, StringComparison.InvariantCultureIgnoreCase))
                                        .ToList()
                                        ;

                        // Search for candidates with identical parameter count 
                        op = op.Count > 1 ? op.Where(f => f.GetParameters().Length == paramsSize).ToList() : op;

                        // Candidates are public methods of the runtime type, inherited and static
                        // ones included, whose name equals operation ignoring case. The parameter
                        // count only narrows the list when more than one name matches, so a lone
                        // match is used whatever its arity; zero or several survivors give an
                        // ErrorResult.
                        if (op.Count == 0)
                            return new ErrorResult(new Exception($"Operation '{operation}' was not found in service '{servicesReference}'"));
                        if (op.Count > 1)
                            return new ErrorResult(new Exception($"Operation '{operation}' have more than 1 definition in the service '{servicesReference}'"));

                        // The flag from PrepareOperationParameters chooses between named
                        // invocation and passing the whole dictionary as a single argument.
                        bool mapped = PrepareOperationParameters(op.FirstOrDefault().GetParameters(), args, out var argsDict);
                        return InvokeOperation(service, op.First(), mapped, argsDict);
                    }
                }

                return PerformPlatformCallback(servicesReference, operation, paramsJson);
            }
            catch (ServiceException ex)
            {
                // ServiceException is wrapped as is; any other exception is replaced by its inner
                // exception when it has one, stripping one layer of wrapping.
                return new ErrorResult(ex);
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex.InnerException ?? ex);
            }
        }

        #endregion Platform API

        /// <summary>
        /// Title and description come from the assembly's AssemblyTitle and AssemblyDescription
        /// attributes; if either is absent the dereference throws and PluginInit returns an
        /// ErrorResult.
        /// </summary>
        private static PluginDescription GetPluginDescription()
        {
            var quitEventHandle = pluginQuitEvent.SafeWaitHandle.DangerousGetHandle();

            var assm = Assembly.GetAssembly(typeof(PluginAPI));
            var descattr = assm.GetCustomAttribute(typeof(AssemblyDescriptionAttribute)) as AssemblyDescriptionAttribute;
            var titleattr = assm.GetCustomAttribute(typeof(AssemblyTitleAttribute)) as AssemblyTitleAttribute;
            string desc = descattr.Description;
            string name = titleattr.Title;
            var result = new PluginDescription()
            {
                Name = name,
                Description = desc,
                QuitEvent = quitEventHandle.ToInt32(),
                EventHandler = "0", // IntPtr.Zero.ToString()
                EventHandlerUserData = "00000000"
            };

            foreach (var entry in services)
            {
                Service service = entry.Value;

                var descrservice = new PluginDescription.ServiceDescription();
                descrservice.Reference = service.Name;
                foreach (System.Type intf in service.GetType().GetInterfaces())
                {
                    string intfName = intf.Name;
                    // remove "I" from the start of interface name
                    if (intfName.StartsWith("I") || intfName.StartsWith("i"))
                        intfName = intfName.Substring(1);

                    descrservice.Interfaces.Add(intfName);
                }

                result.Services.Add(descrservice);
            }

            return result;
        }

        /// <summary>
        /// Blocks on the host's quit event, runs OnPluginShutdown, then sets pluginQuitEvent, whose
        /// handle the host received in the description. If waiting or the handler throws, the error
        /// is logged and pluginQuitEvent is still set, so the host is not left waiting.
        /// </summary>
        private static void QuitThreadRun()
        {
            try
            {
                WaitHandle.WaitAny(new WaitHandle[] { quitEvent });

                if (OnPluginShutdown != null)
                    OnPluginShutdown();

                pluginQuitEvent.Set();
            }
            catch (Exception ex)
            {
                ("Quit event error: " + ex.Message).Log();
                pluginQuitEvent.Set();
            }
        }

        /// <summary>
        /// Invokes specified operation on a service. Operation being invoked can be given as named (via dictionary) or not.
        /// </summary>
        /// <param name="service">The service instance where the operation is invoked on</param>
        /// <param name="op">The method info for the operation</param>
        /// <param name="nameMapping">Has the operation been defined with ability for named parameters. Assumption here is that if there is a single argument of Dictionary type, then it is 'named' parameters</param>
        /// <param name="argsDict">Operation parameters/arguments</param>
        /// <returns></returns>
        private static SuccessResult<object> InvokeOperation(Service service, MethodInfo op, bool nameMapping, Dictionary<string, dynamic> argsDict)
        {
            // Operations are run on a separate thread, so we can keep all operations synchronous in the plugin source code
            try
            {
                // When nameMapping is true, argsDict is spread over the method's parameters by
                // name; when false, argsDict itself is the only argument. Reading Result blocks
                // the calling thread until the task finishes and wraps a failure in
                // AggregateException.
                var customjob = Task.Run(() => new SuccessResult<object>(nameMapping ? op.InvokeWithNamedParameters(service, argsDict) : op.Invoke(service, new object[] { argsDict })));
                return customjob.Result;
            }
            catch (Exception ex) when (ex.InnerException != null)
            {
                // Unwraps so callers see the operation's own exception: a
                // TargetInvocationException yields its inner exception, an AggregateException
                // holding a TargetInvocationException yields that one's inner exception, and any
                // other AggregateException yields its first inner exception. Exceptions without an
                // inner exception skip this handler entirely.
                if (ex is TargetInvocationException)
                {
                    throw ex.InnerException;
                }
                if (ex is AggregateException)
                {
                    if (ex.InnerException is TargetInvocationException targetInvocationException && targetInvocationException.InnerException != null)
                    {
                        throw targetInvocationException.InnerException;
                    }
                }
                if (ex is AggregateException aggregateException)
                {
                    throw aggregateException.InnerException;
                }

                // Any other wrapped exception is rethrown unchanged.
                throw;
            }
        }

        /// <summary>
        /// Fills result from the JSON properties and returns whether the operation takes named
        /// parameters. If the only parameter is assignable to IDictionary&lt;string, dynamic&gt;
        /// and has string as its first type argument, each property is converted by its own token
        /// type and false is returned. Otherwise each property is matched by name to a parameter
        /// and true is returned.
        /// </summary>
        private static bool PrepareOperationParameters(ParameterInfo[] argsTypes, JObject args, out Dictionary<string, dynamic> result)
        {
            result = new Dictionary<string, dynamic>();
            // A missing argument object is treated as empty, giving an empty dictionary.
            if (args == null)
                args = new JObject();

            if (argsTypes.Length == 1 && (typeof(IDictionary<string, dynamic>)).IsAssignableFrom(argsTypes[0].ParameterType) && argsTypes[0].ParameterType.GenericTypeArguments.Length != 0
                && argsTypes[0].ParameterType.GenericTypeArguments[0].UnderlyingSystemType == typeof(string)) // only Dictionary<string, ?> is supported
            {
                foreach (var arg in args.Children())
                {
                    JProperty castArg = arg as JProperty;
                    Type type = null;

                    // Token types choose the CLR type: integers become int when they fit and long
                    // otherwise, so 5 gives int and 3000000000 gives long; floats become float;
                    // objects and arrays become Dictionary<string, dynamic> and List<dynamic>.
                    // Null tokens and any token type not listed are stored as a null entry.
                    switch (castArg.Value.Type)
                    {
                        case JTokenType.String: type = typeof(string); break;
                        case JTokenType.Integer: type = castArg.Value.Value<long>() is >= int.MinValue and <= int.MaxValue ? typeof(int) : typeof(long); break;
                        case JTokenType.Float: type = typeof(float); break;
                        case JTokenType.Boolean: type = typeof(bool); break;
                        case JTokenType.Object: type = typeof(Dictionary<string, dynamic>); break;
                        case JTokenType.Array: type = typeof(List<dynamic>); break;
                        case JTokenType.Null: type = null; break;
                    }

                    if (type != null)
                    {
                        try
                        {
                            result[castArg.Name] = castArg.ToObject(type, s_jsonSerializer);
                        }
                        catch (Exception)
                        {
                            // If string is passed as reference parameter, cast fails. Try passing from Value directly, this is a little slower, but mostly used for arrays
                            result[castArg.Name] = castArg.Value.ToObject(type, s_jsonSerializer);
                        }
                    }
                    else
                        result[castArg.Name] = null;
                }

                // False tells InvokeOperation to pass the dictionary as the single argument.
                return false;
            }

            // Named mode: properties are matched to parameter names ignoring case and converted to
            // that parameter's type. The key keeps the JSON spelling, properties with no matching
            // parameter are dropped, and parameters without a property get no entry.
            foreach (var arg in args.Children())
            {
                JProperty castArg = arg as JProperty;

                var paramTypeItem = argsTypes.FirstOrDefault(a => castArg.Name.Equals(a.Name, StringComparison.InvariantCultureIgnoreCase));

                if (paramTypeItem != null)
                {
                    try
                    {
                        result[castArg.Name] = castArg.ToObject(paramTypeItem.ParameterType, s_jsonSerializer);
                    }
                    catch (Exception)
                    {
                        // If string is passed as reference parameter, cast fails. Try passing from Value directly, this is a little slower, but mostly used for arrays
                        result[castArg.Name] = castArg.Value.ToObject(paramTypeItem.ParameterType, s_jsonSerializer);
                    }
                }
            }

            return true;
        }
    }
}
