/*
 * Bridges a native host platform and the managed services in this assembly. The static constructor
 * finds and creates every concrete Service subclass that has a public parameterless constructor.
 * Init then stores the platform's quit handle and callback pointer, starts a thread that waits for
 * shutdown, and returns a JSON plugin description. PluginCallInternal receives incoming calls, and
 * PluginCall routes each one to a public method on the service with that name. When no service
 * matches, the call goes back to the platform through PerformPlatformCallback. Logging uses the
 * same callback once Init has run and writes to the console before that.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using Microsoft.Win32.SafeHandles;
using Newtonsoft.Json.Linq;
using System.Threading;
using System.Runtime.CompilerServices;
using FennoNo.PlugIn.Common;


namespace FennoNo.PlugIn
{
    public static class PluginAPI
    {
        /// <summary>
        /// Native signature used in both directions: each UTF-8 string is followed by its byte
        /// length, and the last two pointers are slots where the callee writes the address and byte
        /// size of the result JSON.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate void PlatformCallback([In, MarshalAs(UnmanagedType.LPUTF8Str)] string servicesReference,
            [In, MarshalAs(UnmanagedType.U8)] long servicesSize,
            [In, MarshalAs(UnmanagedType.LPUTF8Str)] string operation,
            [In, MarshalAs(UnmanagedType.U8)] long operationSize,
            [In, MarshalAs(UnmanagedType.LPUTF8Str)] string paramsJson,
            [In, MarshalAs(UnmanagedType.U8)] long paramsJsonSize,
            IntPtr resultJson,
            IntPtr resultJsonSize);

        private static Thread quitThread;
        /// <summary>
        /// Null until Init succeeds; Log checks it to choose between the platform and the console.
        /// </summary>
        private static PlatformCallback platformPluginCallback;
        /// <summary>
        /// Wraps the platform's quit handle; QuitThreadRun blocks on it.
        /// </summary>
        private static AutoResetEvent quitEvent;
        /// <summary>
        /// Created in Init, reported to the platform in the plugin description, and set once
        /// shutdown handling has finished.
        /// </summary>
        private static ManualResetEvent pluginQuitEvent;
        /// <summary>
        /// Keyed by Service.Name and filled by the static constructor; it stays null if no service
        /// type could be created.
        /// </summary>
        private static Dictionary<string, Service> services;

        /// <summary>
        /// Shape of the JSON that Init returns: the plugin, its quit handle, and each service with
        /// the interfaces it exposes.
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
                public string Reference { get; set; }
                public List<string> Interfaces { get; set; }
            }
        }

        /// <summary>
        /// Optional hook that runs on the quit thread after the platform signals quit and before
        /// pluginQuitEvent is set.
        /// </summary>
        public static Action OnPluginShutdown { get; set; }

        static PluginAPI()
        {
            DataStore dataStore = new DataStore(CallNoThrow);
            // A type qualifies only if it is a non-abstract subclass of Service in this assembly
            // with a public parameterless constructor, since GetConstructor(Type.EmptyTypes) finds
            // public constructors only.
            Type[] types = typeof(PluginAPI).Assembly.GetTypes().Where(type => type.IsSubclassOf(typeof(Service)) && !type.IsAbstract && type.GetConstructor(Type.EmptyTypes) != null).ToArray();

            //create new instances of services
            foreach (var type in types)
            {
                Service service;
                try
                {
                    service = Activator.CreateInstance(type) as Service;

                    if (services == null)
                        services = new Dictionary<string, Service>();

                    // A later service with the same Name replaces the earlier one in the
                    // dictionary.
                    services[service.Name] = service;

                    //check whether the service supports settings and pass DataStore to it
                    if (service is ServiceWithSettings serviceWithSettings)
                    {
                        serviceWithSettings.DataStore = dataStore;
                        // All settings-capable services share one DataStore whose calls go through
                        // CallNoThrow. On start, each service subscribes its OnSettingsChanged
                        // operation to the "DataStore.change" event through the EventDispatcher
                        // service; a failed attach is only logged.
                        serviceWithSettings.OnStartService = (s) =>
                        {
                            //bind to data store event
                            var args = new { @event = "DataStore.change", handler = new { service = s.Name, operation = "OnSettingsChanged", @params = new { } } };
                            var result = PluginAPI.CallNoThrow("EventDispatcher", "attachEventHandler", args);
                            ErrorResult err = result as ErrorResult;

                            if (err != null)
                                LogError($"Attaching event handler of service with settings failed | service name={serviceWithSettings.Name} | error code={err.ErrCode} | error message={err.ErrMsg}");
                        };
                    }
                }
                catch (Exception ex)
                {
                    // A constructor that throws is logged and skipped, so the remaining types are
                    // still created.
                    LogError($"Creating service failed | type={type.FullName} | error message={ex.Message}");
                    continue;
                }
            }
        }

        #region Log
        /// <summary>
        /// Builds a structured record and sends it to the PlatformLog service when Init has set the
        /// callback; otherwise it prints file, line, message and data to the console. The compiler
        /// attributes fill in the caller's file and line.
        /// </summary>
        public static void Log(this string message, Log.ELogRecordType logRecordType = Common.Log.ELogRecordType.error, string data = null,[CallerLineNumber] int sourceLineNumber = -1, [CallerFilePath] string callerFilePath = null)
        {
            if (data == null)
                data = string.Empty;

            if (callerFilePath == null)
                callerFilePath = string.Empty;

            if (platformPluginCallback != null)
            {
                //we are in process directory so let's get rid of the full path
                const string trimPath = @"apps\fennono\";
                int pos = 0;
                if ((pos = callerFilePath.IndexOf(trimPath)) != -1)
                {
                    callerFilePath = callerFilePath.Substring(pos + trimPath.Length);
                }

                // SourceName strips the "FennoNoPlugin_" prefix from the assembly name, so an
                // assembly named FennoNoPlugin_Demo reports Demo.
                var richformat = new
                {
                    LogRecordType = (int)logRecordType,
                    Message = message,
                    Data = data,
                    SourceType = 1,
                    CallerFileName = callerFilePath,
                    CallerFunctionParam = sourceLineNumber,
                    SourceName = Assembly.GetAssembly(typeof(PluginAPI)).GetName().Name.Replace("FennoNoPlugin_", ""),
                    ReplacedCode = 25
                };

                PerformPlatformCallback("PlatformLog", "log", Serializer.Serialize(richformat));
            }
            else
            {
                //send to console everything if nothing was assigned by platform to us
                if (!string.IsNullOrEmpty(data))
                    data = " data: " + data;
                Console.WriteLine($"{callerFilePath}({sourceLineNumber}) {message}{data}");
            }
        }

        /// <summary>
        /// Passes no record type, so Log's default error level applies.
        /// </summary>
        public static void LogError(this string message, string data = null,[CallerLineNumber] int sourceLineNumber = -1, [CallerFilePath] string callerFilePath = null) => Log(message, data: data, sourceLineNumber: sourceLineNumber, callerFilePath: callerFilePath);

        public static void LogWarning(this string message, string data = null, [CallerLineNumber] int sourceLineNumber = -1, [CallerFilePath] string callerFilePath = null) => Log(message, Common.Log.ELogRecordType.warning, data, sourceLineNumber, callerFilePath);

        public static void LogInfo(this string message, string data = null,[CallerLineNumber] int sourceLineNumber = -1, [CallerFilePath] string callerFilePath = null) => Log(message, Common.Log.ELogRecordType.info, data, sourceLineNumber, callerFilePath);

        public static void LogDebug(this string message, string data = null, [CallerLineNumber] int sourceLineNumber = -1, [CallerFilePath] string callerFilePath = null) => Log(message, Common.Log.ELogRecordType.debug, data, sourceLineNumber, callerFilePath);

        public static void LogNotice(this string message, string data = null, [CallerLineNumber] int sourceLineNumber = -1, [CallerFilePath] string callerFilePath = null) => Log(message, Common.Log.ELogRecordType.notice, data, sourceLineNumber, callerFilePath);
        #endregion Log

        /// <summary>
        /// Entry point the platform calls first. It expects JSON where quitEvent is a decimal
        /// handle string and platformCallback is a hexadecimal address string; for example, "1F40"
        /// parses to 8000. Any parse or marshalling failure comes back as a serialized ErrorResult
        /// instead of being thrown.
        /// </summary>
        [return: MarshalAs(UnmanagedType.LPUTF8Str)]
        public static string Init([In, MarshalAs(UnmanagedType.LPUTF8Str)] string paramsJson)
        {
            try
            {
                dynamic args = Serializer.Deserialize<object>(paramsJson);
                quitEvent = new AutoResetEvent(false);
                string quitEventHandleString = (string)args.quitEvent;
                long ptr = long.Parse(quitEventHandleString, NumberStyles.Integer);
                // The event's own handle is replaced by the platform's; with ownsHandle false,
                // disposing this wrapper does not close the platform handle.
                quitEvent.SafeWaitHandle = new SafeWaitHandle(new IntPtr(ptr), false);

                string platformCallbackAddrString = (string)args.platformCallback;
                Int64 addr = Int64.Parse(platformCallbackAddrString, NumberStyles.HexNumber);
                platformPluginCallback = (PlatformCallback)Marshal.GetDelegateForFunctionPointer(new IntPtr(addr), typeof(PlatformCallback));

                // Must exist before GetPluginDescription, which reads its handle, and before the
                // quit thread, which sets it.
                pluginQuitEvent = new ManualResetEvent(false);
                pluginQuitEvent.Reset();
                quitThread = new Thread(new ThreadStart(QuitThreadRun));
                quitThread.Start();

                // Log calls made from here on already reach the platform, because the callback was
                // set above.
                PluginDescription resultObj = GetPluginDescription();
                return new SuccessResult<PluginDescription>(resultObj).ToString();
            }
            catch (Exception ex)
            {
                return new ErrorResult(ex).ToString();
            }
        }

        /// <summary>
        /// Native-facing call entry. The result is always JSON text in unmanaged memory allocated
        /// here; the block is not freed here, and its address goes to the caller through the
        /// resultJson slot. The size arguments are not read.
        /// </summary>
        public static void PluginCallInternal(
            [In, MarshalAs(UnmanagedType.LPUTF8Str)] string servicesReference,
            [In, MarshalAs(UnmanagedType.U8)] long servicesSize,
            [In, MarshalAs(UnmanagedType.LPUTF8Str)] string operation,
            [In, MarshalAs(UnmanagedType.U8)] long operationSize,
            [In, MarshalAs(UnmanagedType.LPUTF8Str)] string paramsJson,
            [In, MarshalAs(UnmanagedType.U8)] long paramsJsonSize,
            IntPtr resultJson,
            IntPtr resultJsonSize)
        {
            string result = PluginCall(servicesReference, operation, paramsJson).ToString();

            int size = Encoding.UTF8.GetByteCount(result);
            // One extra zero byte terminates the string; for example, "{}" needs 2 bytes, so a
            // 3-byte block is written and 3 is reported as the size.
            byte[] coTaskMemBuffer = new byte[size + 1];
            Encoding.UTF8.GetBytes(result, 0, result.Length, coTaskMemBuffer, 0);
            IntPtr coTaskMemResult = Marshal.AllocHGlobal(coTaskMemBuffer.Length);
            Marshal.Copy(coTaskMemBuffer, 0, coTaskMemResult, coTaskMemBuffer.Length);

            Marshal.WriteIntPtr(resultJson, coTaskMemResult);
            Marshal.WriteInt64(resultJsonSize, coTaskMemBuffer.Length);
        }



        /// <summary>
        /// Calls an internal service or the platform and returns a ServiceResult: internal calls
        /// return one directly, and platform calls return JSON that is deserialized.
        /// </summary>
        public static ServiceResult CallNoThrow(string servicesReference, string operation, object arguments = null)
        {
            // A string argument is taken as ready JSON, any other object is serialized, and null
            // becomes the empty object "{}".
            string paramsJson = arguments as string ?? (arguments != null ? Serializer.Serialize(arguments) : null) ?? "{}";
            var rip = PluginCall(servicesReference, operation, paramsJson);

            return (rip as ServiceResult) ?? ServiceResult.Deserialize(rip as string);

        }

        /// <summary>
        /// Returns an ErrorResult or SuccessResult&lt;object&gt; for services in this plugin, or
        /// the raw JSON string from the platform otherwise. Exceptions become an ErrorResult; for
        /// non-service errors, one level of InnerException is unwrapped first.
        /// </summary>
        public static object PluginCall(string servicesReference, string operation, string paramsJson)
        {
            try
            {
                {
                    int paramsSize;
                    JObject args = (JObject)Serializer.Deserialize(paramsJson);
                    // Argument count used to choose among overloads. A payload with an "event" key
                    // counts as one argument, so {"event":"x","a":1} gives 1 while {"a":1,"b":2}
                    // gives 2.
                    paramsSize = args.GetValue("event") != null ? 1 : args.Count;


                    //internal call to services
                    foreach (var svc in services)
                    {
                        var service = svc.Value;
                        // Service names match case-insensitively here even though the dictionary
                        // key is case-sensitive; the first match in enumeration order wins.
                        if (service.Name.Equals(servicesReference, StringComparison.InvariantCultureIgnoreCase))
                        {
                            Type type = service.GetType();
                            var operationsList = type.GetRuntimeMethods()
                            .Where(m => (m.Attributes & MethodAttributes.Public) != 0) //operations must be public!
                            .Where(f => operation.Equals(f.Name, StringComparison.InvariantCultureIgnoreCase)) //specific operation must be requested
                            .ToList();

                            // The count only narrows a set of overloads: a single method with this
                            // name is used however many properties the JSON has. With Run(a),
                            // Run(a, b) and params {"a":1}, Run(a) is chosen.
                            if (operationsList.Count > 1) //operations with specified name might have more signatures
                            {
                                operationsList = operationsList
                                    .Where(f => f.GetParameters().Length == paramsSize) //find the one with matching number or arguments
                                    .ToList();
                            }

                            if (operationsList.Count == 0)
                            {
                                return new ErrorResult(new Exception($"Operation '{operation}' was not found in service '{servicesReference}'"));
                            }
                            else if (operationsList.Count > 1)
                            {
                                //ambigous
                                return new ErrorResult(new Exception($"Operation '{operation}' have more than 1 definition in the service '{servicesReference}'"));
                            }
                            else
                            {
                                // Returns false for the single-dictionary-parameter form and true
                                // for parameters matched by name, which selects the invoke style
                                // in InvokeOperation.
                                bool nameMapping = PrepareOperationParameters(operationsList.First().GetParameters(), args, out Dictionary<string, object> argsDict); // parameters are stored to dictionary with the argument we got

                                var result = InvokeOperation(service, operationsList.First(), nameMapping, argsDict); // Invoke operation

                                return result;
                            }
                        }
                    }

                    //external call to platform
                    return PerformPlatformCallback(servicesReference, operation, paramsJson);

                }
            }
            catch (ServiceException ex)
            {
                return (new ErrorResult(ex));
            }
            catch (Exception ex)
            {
                return (new ErrorResult(ex.InnerException ?? ex));
            }
        }



        /// <summary>
        /// Forwards a call to the platform and decodes the UTF-8 result. The size slot is allocated
        /// for the callee but not read; the text is found by its terminating zero byte.
        /// </summary>
        private static string PerformPlatformCallback(string servicesReference, string operation, string paramsJson)
        {
            IntPtr resultJsonBuffer = Marshal.AllocHGlobal(sizeof(long));
            IntPtr resultJsonBufferSize = Marshal.AllocHGlobal(sizeof(long));

            // Lengths are UTF-8 byte counts, not character counts; "é" is one character but two
            // bytes.
            platformPluginCallback(servicesReference, Encoding.UTF8.GetByteCount(servicesReference), operation, Encoding.UTF8.GetByteCount(operation), paramsJson, Encoding.UTF8.GetByteCount(paramsJson), resultJsonBuffer, resultJsonBufferSize);

            var resultJson = Marshal.ReadIntPtr(resultJsonBuffer);
            string result = PtrToStringUtf8(resultJson);

            // The result block written by the callee is released after decoding, together with the
            // two local slots.
            Marshal.FreeCoTaskMem(resultJson);
            Marshal.FreeHGlobal(resultJsonBuffer);
            Marshal.FreeHGlobal(resultJsonBufferSize);
            return result;
        }

        /// <summary>
        /// Returns null for a zero pointer; otherwise it counts bytes up to the first zero and
        /// decodes them as UTF-8.
        /// </summary>
        private static string PtrToStringUtf8(IntPtr ptr)
        {
            if (ptr == IntPtr.Zero)
                return null;
            int len = 0;
            while (Marshal.ReadByte(ptr, len) != 0)
                len++;
            byte[] bytes = new byte[len];
            Marshal.Copy(ptr, bytes, 0, len);
            return Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Builds the description that Init returns, from assembly attributes and the discovered
        /// services.
        /// </summary>
        private static PluginDescription GetPluginDescription()
        {
            // The handle reported as QuitEvent belongs to pluginQuitEvent, which is set once
            // shutdown handling is done.
            IntPtr quitEventPtr = pluginQuitEvent.SafeWaitHandle.DangerousGetHandle();

            Assembly asm = Assembly.GetAssembly(typeof(PluginAPI));
            AssemblyDescriptionAttribute descriptionAttribute = asm.GetCustomAttribute(typeof(AssemblyDescriptionAttribute)) as AssemblyDescriptionAttribute;
            AssemblyTitleAttribute titleAttribute = asm.GetCustomAttribute(typeof(AssemblyTitleAttribute)) as AssemblyTitleAttribute;

            // Both AssemblyDescription and AssemblyTitle must be present; otherwise this line
            // throws and Init returns an ErrorResult.
            string assemblyDescription = descriptionAttribute.Description;
            string assemblyName = titleAttribute.Title;

            PluginDescription descObj = new PluginDescription
            {
                Name = assemblyName,
                Description = assemblyDescription,
                QuitEvent = quitEventPtr.ToInt32(),
                EventHandler = "0",
                EventHandlerUserData = "00000000"
            };

            foreach (var svc in services)
            {
                Service service = svc.Value;
                PluginDescription.ServiceDescription svcDescription = new PluginDescription.ServiceDescription();
                svcDescription.Reference = service.Name;
                // Lists every interface the service type implements, including inherited ones.
                foreach (var intf in service.GetType().GetInterfaces())
                {
                    string intfName = intf.Name;
                    if (intfName.StartsWith("I") || intfName.StartsWith("i"))
                        intfName = intfName.Substring(1);
                    svcDescription.Interfaces.Add(intfName);
                }
                descObj.Services.Add(svcDescription);
            }

            return descObj;
        }



        /// <summary>
        /// Runs on its own thread started by Init: it blocks until the platform signals quitEvent,
        /// runs OnPluginShutdown, then sets pluginQuitEvent.
        /// </summary>
        private static void QuitThreadRun()
        {
            try
            {
                WaitHandle.WaitAny(new WaitHandle[] { quitEvent });

                if (OnPluginShutdown != null)
                {
                    OnPluginShutdown();
                }

                pluginQuitEvent.Set();
            }
            catch (Exception ex)
            {
                // pluginQuitEvent is set on the error path too, so the reported handle is signaled
                // whether or not shutdown handling succeeded.
                LogError("Quit event error: " + ex.Message);
                pluginQuitEvent.Set();
            }
        }

        /// <summary>
        /// Invokes the operation on a new thread and waits for it. The return value or exception is
        /// captured there and rethrown on the calling thread, where PluginCall turns it into an
        /// ErrorResult.
        /// </summary>
        private static SuccessResult<object> InvokeOperation(Service service, MethodInfo op, bool nameMapping, Dictionary<string, object> argsDict)
        {
            ParameterInfo[] paramTypes = op.GetParameters();

            object returnedData = null;
            Exception exception = null;
            ServiceException serviceException = null;

            Thread thd = new Thread(new ThreadStart(() => {
                try
                {
                    // With name mapping, the dictionary supplies named arguments; otherwise the
                    // whole dictionary is passed as the single parameter.
                    if (nameMapping)
                        returnedData = op.InvokeWithNamedParameters(service, argsDict);
                    else
                        returnedData = op.Invoke(service, new object[] { argsDict });
                }
                catch (Exception ex) when (ex.InnerException is ServiceException innerServiceException)
                {
                    // Reflection wraps exceptions thrown by the method in
                    // TargetInvocationException, so a ServiceException is taken from
                    // InnerException and rethrown as itself.
                    serviceException = innerServiceException;
                }
                catch (Exception e)
                {
                   exception = e;
                }
            }));

            thd.Start();
            thd.Join();

            //rethrow a special serialized/deserialized exception
            if (serviceException != null)
                throw serviceException;
            if (exception != null)
                throw exception;

            return new SuccessResult<object>(returnedData);
        }

        /// <summary>
        /// Turns JSON arguments into a dictionary for invocation. A single parameter assignable to
        /// IDictionary&lt;string, object&gt; with a string key receives every JSON property, with
        /// types inferred from the JSON. Any other signature receives only the properties whose
        /// names match a parameter.
        /// </summary>
        private static bool PrepareOperationParameters(ParameterInfo[] argsTypes, JObject args, out Dictionary<string, object> result)
        {
            result = new Dictionary<string, object>();

            // A null args is treated as an empty object, giving an empty dictionary.
            if (args == null)
                args = new JObject();


            //check for user defined Dictionary<string, object> with name mapping
            if (argsTypes.Length == 1 &&
                typeof(IDictionary<string, object>).IsAssignableFrom(argsTypes[0].ParameterType) &&
                argsTypes[0].ParameterType.GenericTypeArguments.Length > 0 &&
                argsTypes[0].ParameterType.GenericTypeArguments[0].UnderlyingSystemType == typeof(string))
            {
                foreach (var param in args.Children()) //check every parameter
                {
                    var property = param as JProperty;


                    Type CSType = null;

                    switch (property.Value.Type)
                    {
                        case JTokenType.String:
                            CSType = typeof(string);
                            break;
                        case JTokenType.Integer:
                            // Integers inside the 32-bit range become int and larger ones long, so
                            // 5 maps to int and 3000000000 to long.
                            CSType = property.Value.Value<long>() >= int.MinValue && property.Value.Value<long>() <= int.MaxValue ? typeof(int) : typeof(long);
                            break;
                        case JTokenType.Float:
                            // JSON floats become float, so values with more precision than float
                            // are rounded.
                            CSType = typeof(float);
                            break;
                        case JTokenType.Boolean:
                            CSType = typeof(bool);
                            break;
                        case JTokenType.Object:
                            CSType = typeof(Dictionary<string, object>);
                            break;
                        case JTokenType.Array:
                            CSType = typeof(List<object>);
                            break;
                        // JSON null, and any token type not listed here, leave CSType null and
                        // store a null entry under the property name.
                        case JTokenType.Null:
                            CSType = null;
                            break;
                    }



                    if (CSType != null)
                    {
                        try
                        {
                            // Conversion is tried on the property first and falls back to its
                            // value if that throws.
                            result[property.Name] = property.ToObject(CSType);
                        }
                        catch (Exception)
                        {
                            result[property.Name] = property.Value.ToObject(CSType);
                        }
                    }
                    else
                        result[property.Name] = null;


                }

                return false;
            }

            //else parameters for reflection invocation
            foreach (var param in args.Children()) //check every parameter
            {
                var property = param as JProperty;
                // Parameter names match case-insensitively, but entries are keyed by the JSON
                // property's own spelling. A property with no matching parameter is dropped, and a
                // parameter with no property gets no entry.
                var argType = argsTypes.FirstOrDefault(a => property.Name.Equals(a.Name, StringComparison.InvariantCultureIgnoreCase)); //expected argument type and name
                if (argType != null)
                {
                    try
                    {
                        result[property.Name] = property.ToObject(argType.ParameterType);
                    }
                    catch (Exception)
                    {
                        result[property.Name] = property.Value.ToObject(argType.ParameterType);
                    }
                }
            }

            return true;
        }
    }
}
