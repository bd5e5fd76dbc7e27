// Replacement for the Kmnv device SDK (not served): HyPAS application list of a device over SNMP, the package information of a
// HyPAS package file, and install / activate / deactivate / uninstall through the device's hypas_application_management web service
// (the IPP path the SDK is given is not used): results are computed from the device's answers.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using Kmnv.Core.Adaptors;
using Kmnv.Device.Controllers.HyPASController.Types;

namespace Kmnv.Device.Controllers.HyPASController
{
    public interface IHyPasController
    {
        List<ApplicationValue> GetInstalledApplications();
        HyPasResult Install(string file, string ippPath);
        HyPasResult Activate(string serialNumber, string applicationId, string activationCode, string ippPath, bool isAfterInstall);
        HyPasResult Uninstall(string applicationId, string ippPath);
        HyPasResult Deactivate(string applicationId, string ippPath);
    }

    public class HyPASController : IHyPasController
    {
        /// <summary>SNMP table of the device's HyPAS applications (this replacement's own table, served by the device stand-in):
        /// columns .1 application number, .2 name, .3 state (1 ready, 2 running, 3 error), .4 version; one row per application.</summary>
        public const string ApplicationTableOid = "1.3.6.1.4.1.32473.1.1.1";

        private const string Service = "extension/hypas_application_management";

        // reason of a failed operation by the device's result code (any other failure: 3, device status error)
        private static readonly Dictionary<string, int> s_Reasons = new Dictionary<string, int>
        {
            { "SUCCESS", 0 }, { "INVALID_ACTIVATION_KEY_ERROR", 1 }, { "INVALID_VALUE_ERROR", 7 }, { "MAXIMUM_INFORMATION_ERROR", 8 }
        };

        private readonly AdaptorParams m_Params;
        private readonly UserValue m_User;
        private readonly int m_PollInterval, m_PollTimeout;
        private readonly DeviceWebService m_Service;

        private HyPASController(AdaptorParams adaptorParams, UserValue user, int pollInterval, int pollTimeout)
        {
            m_Params = adaptorParams;
            m_User = user;
            m_PollInterval = pollInterval;
            m_PollTimeout = pollTimeout;
            m_Service = new DeviceWebService(adaptorParams, Math.Max(pollTimeout, 1) * 1000);
        }

        /// <param name="pollInterval">seconds between two status polls of an install</param>
        /// <param name="pollTimeout">seconds an install may take</param>
        public static IHyPasController GetController(UserValue user, AdaptorParams adaptorParams, int pollInterval, int pollTimeout)
        {
            if (adaptorParams == null)
            {
                throw new ArgumentNullException("adaptorParams");
            }
            return new HyPASController(adaptorParams, user, pollInterval, pollTimeout);
        }

        public List<ApplicationValue> GetInstalledApplications()
        {
            var applications = new List<ApplicationValue>();
            string numberColumn = ApplicationTableOid + ".1.";
            string oid = numberColumn.TrimEnd('.');
            Fenvevo.Core.Adaptors.Snmp.SnmpWrapper.SnmpValue number;
            while ((oid = m_Params.SnmpGetNext(oid, out number)) != null && oid.StartsWith(numberColumn, StringComparison.Ordinal))
            {
                string row = oid.Substring(numberColumn.Length);
                applications.Add(new ApplicationValue
                {
                    ApplicationID = Text(number),
                    ApplicationName = Text(m_Params.SnmpGet(ApplicationTableOid + ".2." + row)),
                    ApplicationState = (ApplicationStateType)m_Params.SnmpGet(ApplicationTableOid + ".3." + row).Num,
                    ApplicationVersion = Text(m_Params.SnmpGet(ApplicationTableOid + ".4." + row))
                });
            }
            return applications;
        }

        /// <summary>Sends the package and follows the install until the device reports it completed.</summary>
        public HyPasResult Install(string file, string ippPath)
        {
            return Run(() => Follow(m_Service.Call(Service, "install_hypas_application", "application_data", Convert.ToBase64String(File.ReadAllBytes(file)))));
        }

        /// <summary>Activates an installed application: with an activation code under an official licence, else without one.</summary>
        public HyPasResult Activate(string serialNumber, string applicationId, string activationCode, string ippPath, bool isAfterInstall)
        {
            return Run(() => m_Service.Call(Service, "activate_hypas_application", "application_number", applicationId,
                "license_type", string.IsNullOrEmpty(activationCode) ? "NOT_USED" : "OFFICIAL", "activation_key", activationCode ?? ""));
        }

        public HyPasResult Deactivate(string applicationId, string ippPath)
        {
            return Run(() => m_Service.Call(Service, "deactivate_hypas_application", "application_number", applicationId));
        }

        /// <summary>Removes an application and follows the removal until the device reports it completed.</summary>
        public HyPasResult Uninstall(string applicationId, string ippPath)
        {
            return Run(() => Follow(m_Service.Call(Service, "uninstall_hypas_application", "application_number", applicationId)));
        }

        /// <summary>Logs in and runs one operation; its result code gives the result. A refused login or token: auth error (1),
        /// no answer in time: timeout (6).</summary>
        private HyPasResult Run(Func<XElement> operation)
        {
            string code;
            try
            {
                m_Service.Login(m_User);
                code = DeviceWebService.Text(operation(), "result");
            }
            catch (UnauthorizedAccessException)
            {
                return new HyPasResult { Result = 1, Reason = 1 };
            }
            catch (WebException e) when (e.Status == WebExceptionStatus.Timeout)
            {
                return new HyPasResult { Result = 1, Reason = 6 };
            }
            int reason;
            return new HyPasResult { Result = code == "SUCCESS" ? 0 : 1, Reason = s_Reasons.TryGetValue(code ?? "", out reason) ? reason : 3 };
        }

        /// <summary>Polls the install status of an accepted install / uninstall every poll interval until COMPLETED (past the poll
        /// timeout: a timeout).</summary>
        private XElement Follow(XElement accepted)
        {
            if (DeviceWebService.Text(accepted, "result") != "SUCCESS") return accepted;
            for (int waited = 0; ; waited += Math.Max(m_PollInterval, 1))
            {
                var status = m_Service.Call(Service, "check_hypas_application_install_status", "id", DeviceWebService.Text(accepted, "id"));
                if (DeviceWebService.Text(status, "result") != "SUCCESS" || DeviceWebService.Text(status, "install_status") == "COMPLETED") return status;
                if (waited >= m_PollTimeout) throw new WebException("install " + DeviceWebService.Text(accepted, "id") + " not completed", WebExceptionStatus.Timeout);
                Thread.Sleep(Math.Max(m_PollInterval, 1) * 1000);
            }
        }

        private static string Text(Fenvevo.Core.Adaptors.Snmp.SnmpWrapper.SnmpValue value)
        {
            return value.Octet == null ? null : Encoding.UTF8.GetString(value.Octet);
        }
    }

    /// <summary>Name, version and vendor of a HyPAS package.</summary>
    public class PkgInfo
    {
        public string Name { get; set; }
        public string Version { get; set; }
        public string Vendor { get; set; }
    }

    public static class CommonHyPasController
    {
        /// <summary>The package information of a HyPAS package: a JAR (zip) whose META-INF/MANIFEST.MF names it
        /// (Implementation-Title, Implementation-Version, Implementation-Vendor).</summary>
        public static PkgInfo GetPackageInfo(string path)
        {
            using (var zip = ZipFile.OpenRead(path))
            {
                var manifest = zip.GetEntry("META-INF/MANIFEST.MF");
                if (manifest == null)
                {
                    throw new InvalidDataException(path + " is no HyPAS package (no META-INF/MANIFEST.MF)");
                }
                var info = new PkgInfo();
                using (var reader = new StreamReader(manifest.Open(), Encoding.UTF8))
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        int colon = line.IndexOf(':');
                        if (colon <= 0) continue;
                        string value = line.Substring(colon + 1).Trim();
                        switch (line.Substring(0, colon).Trim())
                        {
                            case "Implementation-Title": info.Name = value; break;
                            case "Implementation-Version": info.Version = value; break;
                            case "Implementation-Vendor": info.Vendor = value; break;
                        }
                    }
                }
                return info;
            }
        }
    }
}

namespace Kmnv.Device.Controllers.HyPASController.Types
{
    /// <summary>The device user the controller acts for.</summary>
    public class UserValue
    {
        public UserValue(string userName, string password)
        {
            UserName = userName;
            Password = password;
        }

        public string UserName { get; private set; }
        public string Password { get; private set; }

        /// <summary>Log in as a network user (else as a local user of the device).</summary>
        public bool NetworkAuthentication { get; set; }
    }

    /// <summary>Result (0 success, 1 failed, 2 cancelled, 3 no result) and reason code of a HyPAS operation.</summary>
    public class HyPasResult
    {
        public int Result { get; set; }
        public int Reason { get; set; }
    }

    public enum ApplicationStateType { READY = 1, RUNNING = 2, ERROR = 3 }

    public class ApplicationValue
    {
        public string ApplicationID { get; set; }
        public string ApplicationName { get; set; }
        public ApplicationStateType ApplicationState { get; set; }
        public string ApplicationVersion { get; set; }
    }
}
