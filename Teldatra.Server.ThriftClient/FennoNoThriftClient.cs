/*
 * The server's client of the FennoNo platform: each call goes as Thrift (binary protocol) over HTTP to the QUARALORService at the
 * NetworkSetting.FennoNoServer setting (default http://localhost:8080/Thrift/QUARALOR). A call that fails (platform not reachable,
 * error answer) is logged and gives null, which the callers check for.
 */
using System;
using Apache.FennoNo;
using log4net;
using Thrift.Protocol;
using Thrift.Transport;

namespace Teldatra.Server.ThriftClient
{
    /// <summary>
    /// Each instance owns one HTTP transport and one generated client built over it. Every public
    /// method passes its arguments unchanged to the matching client method through Call, so the
    /// methods differ only in the name they log and the response type they return.
    /// </summary>
    public class FennoNoThriftClient
    {
        public const string FennoNoServerKey = "NetworkSetting.FennoNoServer";
        public const string DefaultFennoNoServer = "http://localhost:8080/Thrift/QUARALOR";

        private static readonly ILog _log = LogManager.GetLogger(typeof(FennoNoThriftClient));

        /// <summary>
        /// Kept only so Close can release it; the client reads and writes through this transport
        /// via the binary protocol.
        /// </summary>
        private readonly TTransport transport;
        private readonly QUARALORService.Client client;

        /// <summary>
        /// The server address is read once, here, so a later change to the setting only affects
        /// clients constructed afterwards.
        /// </summary>
        public FennoNoThriftClient()
        {
            string server = Privovio.Base.Configuration.Configuration.Property.Get(FennoNoServerKey, DefaultFennoNoServer);
            // new Uri throws UriFormatException for a malformed setting, and that exception leaves
            // the constructor, because only the calls are wrapped in Call.
            transport = new THttpClient(new Uri(server));
            client = new QUARALORService.Client(new TBinaryProtocol(transport));
        }

        /// <summary>
        /// The seven strings go to the generated client in the same order; swapping two of them
        /// still compiles but sends the values in the wrong fields.
        /// </summary>
        public SetUserInformationResponse SetUserInfo(string userToken, string cardData, string cardId, string cardType, string domain, string password, string pinCode)
        {
            return Call("SetUserInfo", () => client.SetUserInfo(userToken, cardData, cardId, cardType, domain, password, pinCode));
        }

        public GetUserInformationResponse GetUserInfo(string userToken)
        {
            return Call("GetUserInfo", () => client.GetUserInfo(userToken));
        }

        public GetPolicyResponse GetPolicy(string userToken)
        {
            return Call("GetPolicy", () => client.GetPolicy(userToken));
        }

        public GetServiceInformationResponse GetServiceInformation(string userToken)
        {
            return Call("GetServiceInformation", () => client.GetServiceInformation(userToken));
        }

        public ReleaseAllJobsResponse ReleaseAllJobs(string userToken)
        {
            return Call("ReleaseAllJobs", () => client.ReleaseAllJobs(userToken));
        }

        public GetAccountingInformationResponse GetAccountingInformation(string userToken)
        {
            return Call("GetAccountingInformation", () => client.GetAccountingInformation(userToken));
        }

        public ReportJobStatusResponse ReportJobStatus(string sessionId, string jobId, string jobStatus)
        {
            return Call("ReportJobStatus", () => client.ReportJobStatus(sessionId, jobId, jobStatus));
        }

        /// <summary>
        /// Takes a request object the caller has already built; the method is named GetJobLocation
        /// while its types are named GetNewJobLocation.
        /// </summary>
        public GetNewJobLocationResponse GetJobLocation(GetNewJobLocationRequest request)
        {
            return Call("GetJobLocation", () => client.GetJobLocation(request));
        }

        public CreateJobResponse CreateJob(CreateJobRequest request)
        {
            return Call("CreateJob", () => client.CreateJob(request));
        }

        public FelicaLoginResponse FelicaLogin(string authenticationType, string emp, string unit)
        {
            return Call("FelicaLogin", () => client.FelicaLogin(authenticationType, emp, unit));
        }

        public SetUserSessionResponse SetUserSession(string userName, string serialNumber, string modelName, string jobName, string blackWhitePrintCounter, string dateTime)
        {
            return Call("SetUserSession", () => client.SetUserSession(userName, serialNumber, modelName, jobName, blackWhitePrintCounter, dateTime));
        }

        /// <summary>
        /// Twenty values are forwarded by position; each primary alert field has a counterpart
        /// ending in 2, so keep both lists in step when adding a field.
        /// </summary>
        public SetDeviceInfoResponse SetDeviceInfo(string serialNumber, int alertCode, int alertCode2, string alertDisplay, string alertDisplay2, bool online, string alertDateTime,
            int blackPrintTotal, string counterDateTime, bool blackTonerExists, int blackTonerLevel, string tonerDateTime,
            int alertSeverity, int alertTrainingLevel, int alertGroup, int alertGroupIndex, int alertSeverity2, int alertTrainingLevel2, int alertGroup2, int alertGroupIndex2)
        {
            return Call("SetDeviceInfo", () => client.SetDeviceInfo(serialNumber, alertCode, alertCode2, alertDisplay, alertDisplay2, online, alertDateTime,
                blackPrintTotal, counterDateTime, blackTonerExists, blackTonerLevel, tonerDateTime,
                alertSeverity, alertTrainingLevel, alertGroup, alertGroupIndex, alertSeverity2, alertTrainingLevel2, alertGroup2, alertGroupIndex2));
        }

        public MobileAuthenticateResponse MobileAuthenticate(string authenticationType, string userName, string password)
        {
            return Call("MobileAuthenticate", () => client.MobileAuthenticate(authenticationType, userName, password));
        }

        public GetActiveDevicesResponse GetActiveDevices(string userToken)
        {
            return Call("GetActiveDevices", () => client.GetActiveDevices(userToken));
        }

        /// <summary>
        /// The class doesn't implement IDisposable, so callers must call this themselves to release
        /// the transport.
        /// </summary>
        public void Close()
        {
            transport.Close();
        }

        /// <summary>
        /// Runs one client call and turns any exception into a logged error and a null result; the
        /// class constraint on T is what lets null be returned for every response type.
        /// </summary>
        private static T Call<T>(string name, Func<T> call) where T : class
        {
            try
            {
                // Any exception the generated client throws, whether from the transport, the
                // protocol or an application error, is caught below.
                return call();
            }
            catch (Exception ex)
            {
                // The entry names the wrapper, e.g. "FennoNoThriftClient.GetPolicy failed", with
                // the exception attached.
                _log.Error("FennoNoThriftClient." + name + " failed", ex);
                return null;
            }
        }
    }
}
