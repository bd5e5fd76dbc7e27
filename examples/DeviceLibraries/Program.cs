// Example: calls the device-controller libraries once each against one device and prints what each call returns:
// 005/068 IxmeRo (device controller), 023 (serial number over SNMP), 022 (HyPAS applications through both controllers),
// 036 (TWN4 card-reader setup), 033 RenveTo (device information collection).
// DeviceLibraries.exe [device address] [user] [password]  (default 127.0.0.1 Admin Admin); ports and settings: DeviceLibraries.exe.config.
using System;
using System.Collections;
using System.Configuration;
using System.IO;
using System.IO.Compression;
using System.Linq;
using AllHypas;
using IxmeRo;
using IxmeRo.Common;
using PolicyManager.TWN4Wrapper;
using Configuration = Privovio.Base.Configuration.Configuration;
using RenveTo;
using Teldatra.Server.IxmeRo;

namespace DeviceLibraries
{
    public static class Program
    {
        // a department account of the device (the device stand-in's device.xml holds account 1001)
        private const string Account = "1001";

        public static void Main(string[] args)
        {
            string ip = args.Length > 0 ? args[0] : "127.0.0.1", user = args.Length > 1 ? args[1] : "Admin", password = args.Length > 2 ? args[2] : "Admin";
            var settings = ConfigurationManager.AppSettings;

            IxmeRoItem device = IxmeRoManager.GetDeviceController(ip);
            Show("005 Login", () => { device.Login(user, password, true); return device.IsLogin; });
            Show("005 GetIdentificationInfo", device.GetIdentificationInfo);
            Show("005 GetConstitutionInfo", device.GetConstitutionInfo);
            Show("005 GetFunctionalityInfo", device.GetFunctionalityInfo);
            Show("005 GetNetworkSetting", device.GetNetworkSetting);
            Show("005 GetDeviceStatus", device.GetDeviceStatus);
            Show("005 GetTonerInfo", device.GetTonerInfo);
            Show("005 GetDeviceCounterInfo", device.GetDeviceCounterInfo);
            Show("005 GetCounter(" + Account + ")", () => device.GetCounter(Account));
            Show("005 RegisterDevice", () =>
            {
                device.RegisterDevice(new RegisterInfo { AccountManagementType = JobAccountingModeType.JobAccountingServer, UnitName = "Sales", CompanyName = "Example Corp", EMail = "print-admin@example.com" });
                return "registered";
            });
            Show("005 Logout", () => { device.Logout(); return device.IsLogin; });

            // 023 reads the server's SNMP settings (NetworkSetting.* of the config) from the settings of a data folder
            Configuration.Initialize(Path.Combine(Path.GetTempPath(), "DeviceLibraries"), "PMServer", "server", true);
            foreach (string key in settings.AllKeys.Where(k => k.StartsWith("NetworkSetting.")))
            {
                Configuration.Property.Set(key, settings[key]);
            }
            string serial = Show("023 GetDeviceSerialNumber", () => new Teldatra.Server.DeviceController.DeviceController(ip).GetDeviceSerialNumber());

            // the HyPAS package to install (022) and the card reader's (036), and the card reader's firmware (036), in the folders of the config
            string package = Package(settings["TWN4.HyPASFolderPath"]);
            Directory.CreateDirectory(settings["TWN4.FWFolderPath"]);
            File.WriteAllText(Path.Combine(settings["TWN4.FWFolderPath"], "twn4-reader.bix"), "TWN4 reader firmware");
            var snmp = settings.AllKeys.Where(k => k.StartsWith("SNMP_")).ToDictionary(k => k, k => settings[k]);
            foreach (IHypasToDeviceController hypas in new IHypasToDeviceController[] { new KMWSDLHypasController(ip, user, password), new KNVHypasController(ip, user, password, snmp) })
            {
                string name = "022 " + hypas.GetType().Name + " ";
                HyPasResult install = Show(name + "Install", () => hypas.Install(package));
                var applications = Show(name + "GetInstalledApplications", hypas.GetInstalledApplications);
                // the web service follows an install by its install id; the device SDK installs at once and finds it by application number
                HyPasResult status = Show(name + "CheckInstallationStatus", () => hypas.CheckInstallationStatus(hypas is KNVHypasController
                    ? int.Parse(applications.Last(a => a.ApplicationName == "Example App").ApplicationNumber) : install.ApplicationId));
                Show(name + "Activate", () => hypas.Activate(install.ApplicationId, serial, status.ApplicationNumber, "", "/printers/lp1", "NOT_USED", true));
                Show(name + "Deactivate", () => hypas.Deactivate(status.ApplicationNumber));
            }

            Show("036 StartSetupRequest", () => new TWN4Wrapper().StartSetupRequest(ip, user, password, true, serial));
            Show("033 CollectDeviceInfo", () => new WELRAFENDeviceMgr().CollectDeviceInfo(ip, user, password, true));
        }

        private static T Show<T>(string call, Func<T> run)
        {
            try
            {
                T result = run();
                Console.WriteLine(call + ": " + Describe(result, typeof(T)));
                return result;
            }
            catch (Exception e)
            {
                Console.WriteLine(call + ": " + e.GetType().Name + ": " + e.GetBaseException().Message);
                return default(T);
            }
        }

        /// <summary>A returned value as text: plain values as they are, lists item by item, results by the getters of their interface
        /// (of the declared one, else of those they implement) and their properties.</summary>
        private static string Describe(object value, Type declared)
        {
            if (value == null || value is string || value is bool || value is IFormattable) return value == null ? "null" : value.ToString();
            if (value is byte[]) return ((byte[])value).Length + " bytes";
            if (value is IEnumerable) return "[" + string.Join(", ", ((IEnumerable)value).Cast<object>().Select(v => Describe(v, typeof(object)))) + "]";
            var interfaces = declared.IsInterface ? new[] { declared }.Concat(declared.GetInterfaces()) : value.GetType().GetInterfaces();
            var getters = interfaces.SelectMany(i => i.GetMethods()).Where(m => m.GetParameters().Length == 0 && m.ReturnType != typeof(void))
                .Select(m => m.Name + "=" + Describe(m.Invoke(value, null), m.ReturnType));
            var properties = value.GetType().GetProperties().Select(p => p.Name + "=" + Describe(p.GetValue(value, null), p.PropertyType));
            return "{" + string.Join(", ", getters.Concat(properties)) + "}";
        }

        /// <summary>A HyPAS package (a JAR whose manifest names the application) in the folder.</summary>
        private static string Package(string folder)
        {
            Directory.CreateDirectory(folder);
            string file = Path.Combine(folder, "example-app.pkg");
            File.Delete(file);
            using (var zip = ZipFile.Open(file, ZipArchiveMode.Create))
            using (var writer = new StreamWriter(zip.CreateEntry("META-INF/MANIFEST.MF").Open()))
            {
                writer.Write("Manifest-Version: 1.0\r\nImplementation-Title: Example App\r\nImplementation-Version: 1.0\r\nImplementation-Vendor: Example\r\n");
            }
            return file;
        }
    }
}
