/*
 * Hosts a WCF web HTTP endpoint that takes JSON batches of session records (user, serial, model,
 * job, counter) and device status records (alert, toner, counter), forwards each record through a
 * FennoNoThriftClient, and answers with a SUCCESS or ERROR entry per record.
 * UserSessionServiceHosting.Start reads the base address from app settings and opens a ServiceHost
 * for UserSessionService, with a content type mapper that hands every body over raw; it retries
 * while the port is taken. Stop closes that host. Each operation reads the raw stream into the DTO
 * classes with Json.NET, calls the client once per item, and serializes the result classes back to
 * JSON.
 */
using Privovio.Common;
using Teldatra.Server.Services.KDService;
using Teldatra.Server.ThriftClient;
using log4net;
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Web;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Newtonsoft.Json;
using RenveTo;


namespace Teldatra.Server.Services.KDService
{
    #region ServiceHost

    /// <summary>
    /// Static wrapper that owns the single ServiceHost. Start and Stop share the serviceHost field,
    /// so calling Start again closes any earlier host before it opens a new one.
    /// </summary>
    public class UserSessionServiceHosting
    {
        public static int Port = 0;

        static ServiceHost serviceHost = null;
        /// <summary>
        /// Static, so the unobserved-task handler is subscribed at most once across retries and
        /// repeated Start calls.
        /// </summary>
        static bool unobservedHandlerAdded = false;
        private static readonly ILog log = LogManager.GetLogger(typeof(UserSessionServiceHosting));

        /// <summary>
        /// Starts this instance.
        /// </summary>
        /// <param name="args">CLR args. (not used currently)</param>
        public static void Start(string[] args)
        {
            // Allows three attempts with five seconds between them. The sleep also follows the
            // last failure, so a port that stays busy makes Start return after about 15 seconds
            // with no host open.
            const int MAX_SERVICE_TRY = 3;
            const int MIL_SEC_WAIT = 5000;
            var tryCount = 0;

         try
            {
                while (tryCount < MAX_SERVICE_TRY)
                {

                    // A host left by an earlier Start, or by a failed Open on the previous pass,
                    // is closed and dropped first. A Close that throws is ignored so the retry can
                    // go on.
                    if (serviceHost != null)
                    {
                        try
                        {
                            serviceHost.Close();
                        }
                        catch (Exception)
                        {
                            serviceHost = null;
                        }
                        serviceHost = null;
                    }

                    try
                    {
                        var listenIpAddress = System.Net.Dns.GetHostEntry("localhost").HostName;

                        var ipAddress = Utils.GetLocalIpAddress(); //using test only ( currently not used)

                        // The UserSessionServiceBaseAddress key must be set. When it is missing,
                        // the value stays null and new Uri throws ArgumentNullException; the outer
                        // catch logs it, and Start ends without a retry.
                        var sessionServiceBaseAddress = System.Configuration.ConfigurationManager.AppSettings["UserSessionServiceBaseAddress"];

                        if (sessionServiceBaseAddress != null) sessionServiceBaseAddress = sessionServiceBaseAddress.Replace("localhost", listenIpAddress);

                        var userSessionBaseAddress = new Uri(sessionServiceBaseAddress);

                        Port = userSessionBaseAddress.Port;

                        // The cast expects the first configured endpoint to use a WebHttpBinding;
                        // otherwise an InvalidCastException ends Start through the outer catch.
                        // The mapper is set before Open because the description is fixed once the
                        // host is open.
                        serviceHost = new ServiceHost(typeof(UserSessionService), userSessionBaseAddress);
                        ((WebHttpBinding)serviceHost.Description.Endpoints[0].Binding).ContentTypeMapper = new UserSessionContentTypeMapper();
                        serviceHost.Open();

                        log.DebugFormat("PolicyManagerServer:UserSessionServiceHosting is started.{0}", string.Empty);

                        // Logs each flattened inner exception of an unobserved faulted task at
                        // debug level, then marks it observed so the runtime treats it as handled.
                        if (!unobservedHandlerAdded)
                        {
                        unobservedHandlerAdded = true;
                        TaskScheduler.UnobservedTaskException += (sender, eventArgs) =>
                        {
                            foreach (var exception in eventArgs.Exception.Flatten().InnerExceptions)
                            {
                                if (log.IsDebugEnabled)
                                {
                                    log.Debug("PolicyManager.UserSessionService hosting: Observed exception", exception);
                                }
                            }
                            eventArgs.SetObserved();
                        };
                        }
                        // Only a successful Open leaves the loop early.
                        break;
                    }
                    catch (AddressAlreadyInUseException ex)
                    {
                        // Only a busy address is retried. Any other exception leaves the loop for
                        // the catches below, which log it and return without a retry.
                        if (log.IsDebugEnabled)
                        {
                            log.Debug("PolicyManagerServer:UserSessionServiceHosting.Start: Error during starting the service", ex);
                        }
                    }
                    tryCount++;
                    System.Threading.Thread.Sleep(MIL_SEC_WAIT);
                }

            }
            catch (AggregateException ex)
            {
                // Both catches only log. Start never rethrows, so a caller cannot tell from the
                // call whether the host opened.
                if (log.IsErrorEnabled)
                {
                    log.Error(ex);
                }
            }
            catch (Exception ex)
            {
                if (log.IsErrorEnabled)
                {
                    log.Error(ex);
                }
            }
        }

        /// <summary>
        /// Closing and clearing the host lets a later Start build a fresh one. The method does
        /// nothing when Start never created a host.
        /// </summary>
        public static void Stop(string[] args)
        {
            if (serviceHost != null)
            {
                serviceHost.Close();
                serviceHost = null;
            }
        }

    }

    /// <summary>Hands every request body to the operations as raw bytes, whatever its content type (JSON, form, text).</summary>
    public class UserSessionContentTypeMapper : WebContentTypeMapper
    {
        /// <summary>
        /// Returning Raw for every value, null included, is what lets the Stream parameters of the
        /// POST operations receive the unparsed body.
        /// </summary>
        public override WebContentFormat GetMessageFormatForContentType(string contentType)
        {
            return WebContentFormat.Raw;
        }
    }

    /// <summary>
    /// One session record. Every field, counter and time included, stays the string the client sent
    /// and is passed to SetUserSession unparsed.
    /// </summary>
    public class SessionInfo
    {
        [JsonProperty(PropertyName = "user_name")]
        public string UserName { get; set; }

        [JsonProperty(PropertyName = "serial_number")]
        public string SerialNumber { get; set; }

        [JsonProperty(PropertyName = "model_name")]
        public string ModelName { get; set; }

        [JsonProperty(PropertyName = "job_name")]
        public string JobName { get; set; }

        [JsonProperty(PropertyName = "black_white_print_counter")]
        public string BlackWhitePrintCounter { get; set; }

        [JsonProperty(PropertyName = "date_time")]
        public string DateTime { get; set; }
    }

    /// <summary>
    /// Root of the api/session body, shaped {"session_info":[...]}. A missing key leaves Sessions
    /// null.
    /// </summary>
    public class SessionInfos
    {
        [JsonProperty(PropertyName = "session_info")]
        public List<SessionInfo> Sessions { get; set; }
    }

    /// <summary>
    /// SessionResults and DeviceInfoResults serialize to the same shape:
    /// {"results":[{"serial_number","date_time","result"}]}.
    /// </summary>
    public class SessionResults
    {
        [JsonProperty(PropertyName = "results")]
        public List<SessionResult> Results { get; set; }
    }

    public class SessionResult
    {
        [JsonProperty(PropertyName = "serial_number")]
        public string SerialNumber { get; set; }
        [JsonProperty(PropertyName = "date_time")]
        public string DateTime { get; set; }
        [JsonProperty(PropertyName = "result")]
        public string Result { get; set; }

    }

    public class DeviceInfoResults
    {
        [JsonProperty(PropertyName = "results")]
        public List<DeviceInfoResult> Results { get; set; }
    }

    public class DeviceInfoResult
    {
        [JsonProperty(PropertyName = "serial_number")]
        public string SerialNumber { get; set; }
        [JsonProperty(PropertyName = "date_time")]
        public string DateTime { get; set; }
        [JsonProperty(PropertyName = "result")]
        public string Result { get; set; }

    }


    public class DeviceInfos
    {
        [JsonProperty(PropertyName = "device_info")]
        public List<DeviceInfo> Devices { get; set; }
    }

    /// <summary>
    /// One device record. alert, toner_info and counter_info are nested objects whose fields all go
    /// to SetDeviceInfo; int and bool members become 0 and false when absent from the JSON.
    /// </summary>
    public class DeviceInfo
    {
        [JsonProperty(PropertyName = "serial_number")]
        public string SerialNumber { get; set; }

        [JsonProperty(PropertyName = "alert")]
        public AlertType Alert { get; set; }

        [JsonProperty(PropertyName = "toner_info")]
        public TonerType Toner { get; set; }

        [JsonProperty(PropertyName = "counter_info")]
        public CounterType Counter { get; set; }
    }

    /// <summary>
    /// Code and Code2 are looked up by their decimal text, so 12 becomes "12". DateTime is also
    /// what the result entry echoes back as date_time.
    /// </summary>
    public class AlertType
    {
        [JsonProperty(PropertyName = "code")]
        public int Code { get; set; }
        [JsonProperty(PropertyName = "display")]
        public String Display { get; set; }
        [JsonProperty(PropertyName = "code2")]
        public int Code2 { get; set; }
        [JsonProperty(PropertyName = "display2")]
        public String Display2 { get; set; }
        [JsonProperty(PropertyName = "online")]
        public bool online { get; set; }
        [JsonProperty(PropertyName = "date_time")]
        public string DateTime { get; set; }
    }

    public class TonerType
    {
        [JsonProperty(PropertyName = "black_toner_exists")]
        public bool BlackTonerExists { get; set; }
        [JsonProperty(PropertyName = "black_toner_level")]
        public int BlackTonerLevel { get; set; }
        [JsonProperty(PropertyName = "date_time")]
        public string DateTime { get; set; }
    }

    public class CounterType
    {
        [JsonProperty(PropertyName = "black_print_total")]
        public int BlackPrintTotal { get; set; }

        [JsonProperty(PropertyName = "date_time")]
        public string DateTime { get; set; }
    }

    #endregion

    /// <summary>
    /// GetAbout is Wrapped, so its reply is an object holding the string under the GetAboutResult
    /// key. The POST operations are Bare and return a string in JSON format, so the JSON text they
    /// build reaches the client as one JSON string literal.
    /// </summary>
    [ServiceContract]
    public interface IUserSessionService
    {
        [OperationContract]
        [WebInvoke(Method = "GET",
        BodyStyle = WebMessageBodyStyle.Wrapped,
        RequestFormat = WebMessageFormat.Json,
        ResponseFormat = WebMessageFormat.Json,
        UriTemplate = "api/about")]
        string GetAbout();

        [OperationContract]
        [WebInvoke(Method = "POST",
        BodyStyle = WebMessageBodyStyle.Bare,
        ResponseFormat = WebMessageFormat.Json,
        UriTemplate = "api/session")]
        string PostSession(Stream payload);


        [OperationContract]
        [WebInvoke(Method = "POST",
        BodyStyle = WebMessageBodyStyle.Bare,
        ResponseFormat = WebMessageFormat.Json,
         UriTemplate = "api/deviceinfo")]
        string PostDeviceInfo(Stream payload);
    }

    /// <summary>
    /// One instance serves all requests at once. It keeps no instance state, and each call builds
    /// its own client and result list, so concurrent requests share only the static logger.
    /// AddressFilterMode.Any accepts a request even when its To address differs from the rewritten
    /// listen address.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, AddressFilterMode = AddressFilterMode.Any)]
    internal class UserSessionService : IUserSessionService
    {
        private static ILog _log = LogManager.GetLogger(typeof(IUserSessionService));
        
        /// <summary>
        /// Returns a fixed "SUCCESS" and does no other work, so a call only shows that the host
        /// answers.
        /// </summary>
        public string GetAbout()
        {
            _log.DebugFormat("PolicyManager IUserSessionService GetAbout {0}", "");


            return "SUCCESS";
        }

        public string PostDeviceInfo(Stream payload)
        {
            string ipAddresss = "";
            try
            {
                ipAddresss = Utils.GetCurrentAccessPoint();
            }
            catch (Exception)
            {
                ipAddresss = "127.0.0.1";
            }

            _log.DebugFormat("PolicyManager KDService UserSessionService PostDeviceInfo Called from IP {0}", ipAddresss);

            try
            {
                // A body that is not valid JSON, or that lacks device_info, fails here or at the
                // loop, and the whole request ends in the 500 fault below. An empty list yields
                // {"results":[]}.
                DeviceInfos deviceInfos = DeserializeFromStream<DeviceInfos>(payload);
                DeviceInfoResults results = new DeviceInfoResults();
                results.Results = new List<DeviceInfoResult>();

                // One client serves every device of this request, and the devices are sent in
                // order.
                FennoNoThriftClient client = new FennoNoThriftClient();

                foreach (var d in deviceInfos.Devices)
                {
                    _log.DebugFormat("PolicyManager KDService UserSessionService PostDeviceInfo,  {0}", JsonConvert.SerializeObject(d));
                    try
                    {
                        // Each alert code is looked up in two maps. These
                        // DeviceAlertStatusToSNMPMiscMap tuples supply four values each for the
                        // last arguments, while the DeviceAlertStatusToSNMPMap lookups below
                        // supply only their Item1.
                        var alertTuple = DeviceAlertStatusToSNMPMiscMap.FindAlertCode(d.Alert.Code.ToString());
                        var alertTuple2 = DeviceAlertStatusToSNMPMiscMap.FindAlertCode(d.Alert.Code2.ToString());

                        if (_log.IsDebugEnabled)
                        {
                            _log.DebugFormat("KDService UserSessionService device info: {0}, {1}", d.Alert.Code.ToString(), d.Alert.Code2.ToString());
                        }

                        Apache.FennoNo.SetDeviceInfoResponse response = client.SetDeviceInfo(d.SerialNumber,
                            DeviceAlertStatusToSNMPMap.FindAlertCode(d.Alert.Code.ToString()).Item1,
                            DeviceAlertStatusToSNMPMap.FindAlertCode(d.Alert.Code2.ToString()).Item1,
                            d.Alert.Display,
                            d.Alert.Display2,
                            d.Alert.online,
                            d.Alert.DateTime,
                            d.Counter.BlackPrintTotal,
                            d.Counter.DateTime,
                            d.Toner.BlackTonerExists,
                            d.Toner.BlackTonerLevel,
                            d.Toner.DateTime,
                            alertTuple.Item1,
                            alertTuple.Item2,
                            alertTuple.Item3,
                            alertTuple.Item4,
                            alertTuple2.Item1,
                            alertTuple2.Item2,
                            alertTuple2.Item3,
                            alertTuple2.Item4
                            );

                        // A non-success result code and an exception both give ERROR, so one bad
                        // device does not stop the rest. Entries follow input order: three devices
                        // whose second one throws give SUCCESS, ERROR, SUCCESS.
                        if (response.Result_code != Apache.FennoNo.QUARALORConstants.RESULTCODE_SUCCESS)
                        {
                            results.Results.Add(new DeviceInfoResult { SerialNumber = d.SerialNumber, DateTime = d.Alert.DateTime, Result = "ERROR" });
                        }
                        else
                        {
                            results.Results.Add(new DeviceInfoResult { SerialNumber = d.SerialNumber, DateTime = d.Alert.DateTime, Result = "SUCCESS" });
                        }
                    }
                    catch (Exception ex)
                    {
                        _log.Debug("PolicyManager UserSessionService PostDeviceInfo indidivual session", ex);
                        results.Results.Add(new DeviceInfoResult { SerialNumber = d.SerialNumber, DateTime = d.Alert.DateTime, Result = "ERROR" });
                    }
                }

                return JsonConvert.SerializeObject(results);
            }
            catch (Exception ex)
            {
                _log.Debug("PolicyManager UserSessionService PostDeviceInfo test error ", ex);
                // Sends HTTP 500 with the message as its body, and any results built so far are
                // dropped.
                throw WebFault("Device info not started");
            }
        }

        public string PostSession(Stream payload)
        {
            string ipAddresss = "";
            try
            {
                ipAddresss = Utils.GetCurrentAccessPoint();
            }
            catch (Exception)
            {
                ipAddresss = "127.0.0.1";
            }

            _log.DebugFormat("PolicyManager KDService UserSessionService PostSession Called from IP {0}", ipAddresss);

            try
            {
                SessionInfos sessionInfos = DeserializeFromStream<SessionInfos>(payload);
                SessionResults results = new SessionResults();
                results.Results = new List<SessionResult>();

                // Works like PostDeviceInfo: one client per request and one SetUserSession call
                // per session. Each result carries the session's serial number and its own
                // date_time.
                FennoNoThriftClient client = new FennoNoThriftClient();

                foreach (var s in sessionInfos.Sessions)
                {
                    _log.DebugFormat("PolicyManager UserSessionService PostSession,  username {0}, datetime {1}, black white print count {2}, jobname {3}, modelname {4}, serial {5}", s.UserName, s.DateTime, s.BlackWhitePrintCounter, s.JobName, s.ModelName, s.SerialNumber);

                    try
                    {
                        Apache.FennoNo.SetUserSessionResponse response = client.SetUserSession(s.UserName
                            , s.SerialNumber
                            , s.ModelName
                            , s.JobName
                            , s.BlackWhitePrintCounter
                            , s.DateTime
                            );

                        if (response.Result_code != Apache.FennoNo.QUARALORConstants.RESULTCODE_SUCCESS)
                        {
                            results.Results.Add(new SessionResult { SerialNumber = s.SerialNumber, DateTime = s.DateTime, Result = "ERROR" });
                        }
                        else
                        {
                            results.Results.Add(new SessionResult { SerialNumber = s.SerialNumber, DateTime = s.DateTime, Result = "SUCCESS" });
                        }
                    }
                    catch (Exception ex)
                    {
                        _log.Debug("PolicyManager UserSessionService PostSession indidivual session", ex);
                        results.Results.Add(new SessionResult { SerialNumber = s.SerialNumber, DateTime = s.DateTime, Result = "ERROR" });
                    }
                }

                return JsonConvert.SerializeObject(results);
            }
            catch (Exception ex)
            {
                _log.Debug("PolicyManager UserSessionService PostSession test error ", ex);
                throw WebFault("Session not started");
            }
        }

        // Built apart from the operations: Mono's System.ServiceModel.Web lacks WebFaultException<T>, and there a method that names it can't be compiled at all.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static Exception WebFault(string message)
        {
            // The exception is returned rather than thrown, so callers write throw WebFault(...)
            // and the compiler sees that path end. WCF turns it into an HTTP 500 whose body is the
            // message.
            return new WebFaultException<string>(message, HttpStatusCode.InternalServerError);
        }

        /// <summary>
        /// Disposing the reader also disposes the stream, so the request body can be read only
        /// once, here. Json.NET's default settings ignore unknown properties and leave absent ones
        /// at their default values.
        /// </summary>
        public static T DeserializeFromStream<T>(Stream stream)
        {
            var serializer = new JsonSerializer();

            using (var sr = new StreamReader(stream))
            using (var jsonTextReader = new JsonTextReader(sr))
            {
                return serializer.Deserialize<T>(jsonTextReader);
            }
        }

    }
}
