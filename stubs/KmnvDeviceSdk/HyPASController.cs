// Replacement for the Kmnv device SDK (not served): HyPAS application list of a device over SNMP and the package information of a
// HyPAS package file. The SDK's package transfer and licence activation (IPP) can't be had: Install, Activate and Uninstall report
// "failed: device not supported" (the device's hypas_application_management web service does these, see 022's KMWSDLHypasController).
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;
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
    }

    public class HyPASController : IHyPasController
    {
        /// <summary>SNMP table of the device's HyPAS applications (this replacement's own table, served by the device stand-in):
        /// columns .1 application number, .2 name, .3 state (1 ready, 2 running, 3 error), .4 version; one row per application.</summary>
        public const string ApplicationTableOid = "1.3.6.1.4.1.32473.1.1.1";

        private readonly AdaptorParams m_Params;

        private HyPASController(AdaptorParams adaptorParams)
        {
            m_Params = adaptorParams;
        }

        /// <param name="pollInterval">seconds between two status polls of an install</param>
        /// <param name="pollTimeout">seconds an install may take</param>
        public static IHyPasController GetController(UserValue user, AdaptorParams adaptorParams, int pollInterval, int pollTimeout)
        {
            if (adaptorParams == null)
            {
                throw new ArgumentNullException("adaptorParams");
            }
            return new HyPASController(adaptorParams);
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

        public HyPasResult Install(string file, string ippPath)
        {
            return HyPasResult.NotSupported;
        }

        public HyPasResult Activate(string serialNumber, string applicationId, string activationCode, string ippPath, bool isAfterInstall)
        {
            return HyPasResult.NotSupported;
        }

        public HyPasResult Uninstall(string applicationId, string ippPath)
        {
            return HyPasResult.NotSupported;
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
    }

    /// <summary>Result (0 success, 1 failed, 2 cancelled, 3 no result) and reason code of a HyPAS operation.</summary>
    public class HyPasResult
    {
        internal static HyPasResult NotSupported { get { return new HyPasResult { Result = 1, Reason = 4 }; } }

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
