/*
 * The REST contracts of the raw print-data receivers (IPP, IPPS) and of the FeliCa card login, and the small types
 * UserAccessService names: the FennoNo log's severity and subsystem codes, and the completed-pages record.
 */
namespace Teldatra.Server.Services.UserAccess
{
    using System.IO;
    using System.ServiceModel;
    using System.ServiceModel.Web;

    /// <summary>Print data posted by a mobile client or port monitor (any path below the base address).</summary>
    [ServiceContract]
    public interface IIPPAccessService
    {
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "*")]
        void loginPost(Stream payload);
    }

    /// <summary>FeliCa card reader login: GET login?idm=… (reserved), POST login with IDm=…&amp;EMP=…&amp;Unit=… .</summary>
    [ServiceContract]
    public interface IFeliCaAccessService
    {
        [OperationContract]
        [WebGet(UriTemplate = "login?idm={idm}")]
        bool loginGet(string idm);

        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "login")]
        Stream loginPost(Stream payload);
    }

    /// <summary>Record types of the FennoNo log (FennoNoLogContext.WriteToLog's recordtype), syslog severities.</summary>
    public static class LogSeverity
    {
        public const int INFORMATIONAL = 6;
        public const int DEBUG = 7;
    }

    /// <summary>Subsystems of the FennoNo log (FennoNoLogContext.WriteToLog's subsystem_id).</summary>
    public enum DiagnosticCode
    {
        USERACCESS
    }

    /// <summary>The pages a device reported completed for a job (report_job_status_information keeps none yet).</summary>
    public class PageCompleted
    {
    }
}
