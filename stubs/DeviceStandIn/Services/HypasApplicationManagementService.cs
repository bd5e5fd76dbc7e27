// Stand-in for the printer: hypas_application_management service — the HyPAS applications of device.xml's <hypas_application_management>:
// install (a HyPAS package = JAR whose META-INF/MANIFEST.MF names it), install status, list (enumerations), search, count, maximum,
// activate / deactivate, uninstall. Licensed activation (OFFICIAL / TRIAL with a key) is always refused: the stand-in verifies no keys.
// The application list is also served over SNMP (table 1.3.6.1.4.1.32473.1.1.1, the Kmnv SDK replacement's, see SnmpRows).
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Xml.Linq;

namespace DeviceStandIn.Services
{
    public class HypasApplicationManagementService : SoapService
    {
        private const string SnmpTable = "1.3.6.1.4.1.32473.1.1.1";

        public override string Name { get { return "hypas_application_management"; } }

        public HypasApplicationManagementService()
        {
            On("get_service_information", r => Response(r, "result", "SUCCESS"));
            On("get_hypas_application_count", r => Response(r, "result", "SUCCESS", "count", Applications(r).Count().ToString()));
            On("get_hypas_application_maximum_number", r => Response(r, "result", "SUCCESS", "number", (string)Root(r).Attribute("maximum_number")));
            On("install_hypas_application", Install);
            On("check_hypas_application_install_status", CheckInstallStatus);
            On("create_hypas_application_enumeration", CreateEnumeration);
            On("get_hypas_application_list", GetList);
            On("destroy_hypas_application_enumeration", DestroyEnumeration);
            On("search_hypas_application_by_id", r => Find(r) == null ? Response(r, "result", "INVALID_VALUE_ERROR")
                : Response(r, "result", "SUCCESS", "hypas_application", Find(r)));
            On("activate_hypas_application", Activate);
            On("deactivate_hypas_application", r => SetState(r, "READY"));
            On("uninstall_hypas_application", Uninstall);
        }

        private static XElement Root(SoapRequest r) { return r.State.At("hypas_application_management"); }

        private static System.Collections.Generic.IEnumerable<XElement> Applications(SoapRequest r) { return Root(r).Elements("hypas_application"); }

        private static XElement Find(SoapRequest r)
        {
            var number = r.Value("application_number");
            return Applications(r).FirstOrDefault(a => (string)a.Element("application_number") == number);
        }

        private static int NextId(XElement root, string counter)
        {
            int id = (int?)root.Attribute(counter) ?? 1;
            root.SetAttributeValue(counter, id + 1);
            return id;
        }

        private static XElement Install(SoapRequest r)
        {
            var root = Root(r);
            string name, version, vendor;
            if (!ReadPackage(r.Child("application_data"), out name, out version, out vendor))
            {
                return Response(r, "result", "INVALID_VALUE_ERROR");
            }
            if (Applications(r).Count() >= (int)root.Attribute("maximum_number"))
            {
                return Response(r, "result", "MAXIMUM_INFORMATION_ERROR");
            }
            string number = (Applications(r).Select(a => (int)a.Element("application_number")).DefaultIfEmpty(0).Max() + 1).ToString();
            root.Add(new XElement("hypas_application",
                new XElement("application_number", number), new XElement("application_name", name), new XElement("version", version),
                new XElement("manufacturer", vendor), new XElement("application_category", "USABILITY"), new XElement("program_type", "USER_INITIATED"),
                new XElement("application_state", "READY"), new XElement("license_type", "NOT_USED"), new XElement("activation_key_required", "NOT_REQUIRED")));
            // the package is installed at once: its install status is COMPLETED
            return Response(r, "result", "SUCCESS", "id", AddInstall(root, number).ToString());
        }

        private static int AddInstall(XElement root, string number)
        {
            int id = NextId(root, "next_install_id");
            root.Add(new XElement("install", new XAttribute("id", id), new XAttribute("application_number", number), new XAttribute("status", "COMPLETED")));
            return id;
        }

        /// <summary>Name, version and vendor from the package's manifest (base64 content of application_data).</summary>
        private static bool ReadPackage(XElement data, out string name, out string version, out string vendor)
        {
            name = version = vendor = null;
            try
            {
                byte[] bytes = Convert.FromBase64String(data == null ? "" : data.Value);
                using (var zip = new ZipArchive(new MemoryStream(bytes), ZipArchiveMode.Read))
                {
                    var manifest = zip.GetEntry("META-INF/MANIFEST.MF");
                    if (manifest == null) return false;
                    using (var reader = new StreamReader(manifest.Open(), Encoding.UTF8))
                    {
                        foreach (var line in reader.ReadToEnd().Split('\n').Where(l => l.Contains(':')))
                        {
                            string key = line.Substring(0, line.IndexOf(':')).Trim(), value = line.Substring(line.IndexOf(':') + 1).Trim();
                            if (key == "Implementation-Title") name = value;
                            else if (key == "Implementation-Version") version = value;
                            else if (key == "Implementation-Vendor") vendor = value;
                        }
                    }
                }
            }
            catch (Exception e) when (e is FormatException || e is InvalidDataException)
            {
                return false;
            }
            return !string.IsNullOrEmpty(name);
        }

        private static XElement CheckInstallStatus(SoapRequest r)
        {
            var install = Root(r).Elements("install").FirstOrDefault(i => (string)i.Attribute("id") == r.Value("id"));
            return install == null ? Response(r, "result", "INVALID_VALUE_ERROR")
                : Response(r, "result", "SUCCESS", "install_status", (string)install.Attribute("status"), "application_number", (string)install.Attribute("application_number"));
        }

        private static XElement CreateEnumeration(SoapRequest r)
        {
            int number;
            if (!int.TryParse(r.Value("number"), out number) || number <= 0)
            {
                return Response(r, "result", "INVALID_VALUE_ERROR");
            }
            var root = Root(r);
            int id = NextId(root, "next_enumeration");
            root.Add(new XElement("enumeration", new XAttribute("id", id), new XAttribute("number", number), new XAttribute("position", 0)));
            return Response(r, "result", "SUCCESS", "enumeration", id.ToString());
        }

        /// <summary>The next "number" applications of the enumeration; ALL_GET_COMPLETE once the last one is handed out.</summary>
        private static XElement GetList(SoapRequest r)
        {
            var enumeration = Root(r).Elements("enumeration").FirstOrDefault(e => (string)e.Attribute("id") == r.Value("enumeration"));
            if (enumeration == null)
            {
                return Response(r, "result", "INVALID_VALUE_ERROR");
            }
            int position = (int)enumeration.Attribute("position");
            var page = Applications(r).Skip(position).Take((int)enumeration.Attribute("number")).ToList();
            enumeration.SetAttributeValue("position", position + page.Count);
            bool complete = position + page.Count >= Applications(r).Count();
            return Response(r, "result", complete ? "ALL_GET_COMPLETE" : "SUCCESS", "hypas_application", page);
        }

        private static XElement DestroyEnumeration(SoapRequest r)
        {
            var enumeration = Root(r).Elements("enumeration").FirstOrDefault(e => (string)e.Attribute("id") == r.Value("enumeration"));
            if (enumeration == null)
            {
                return Response(r, "result", "INVALID_VALUE_ERROR");
            }
            enumeration.Remove();
            return Response(r, "result", "SUCCESS");
        }

        private static XElement Activate(SoapRequest r)
        {
            var application = Find(r);
            if (application == null)
            {
                return Response(r, "result", "INVALID_VALUE_ERROR");
            }
            // a licence (official or trial) needs a key the device verifies: the stand-in refuses every one
            if (r.Value("license_type") != "NOT_USED" || (string)application.Element("activation_key_required") == "REQUIRED")
            {
                return Response(r, "result", "INVALID_ACTIVATION_KEY_ERROR");
            }
            SetState(r, "RUNNING");
            return Response(r, "result", "SUCCESS", "application_number", (string)application.Element("application_number"));
        }

        private static XElement SetState(SoapRequest r, string state)
        {
            var application = Find(r);
            if (application == null)
            {
                return Response(r, "result", "INVALID_VALUE_ERROR");
            }
            application.Element("application_state").Value = state;
            return Response(r, "result", "SUCCESS");
        }

        private static XElement Uninstall(SoapRequest r)
        {
            var application = Find(r);
            if (application == null)
            {
                return Response(r, "result", "INVALID_VALUE_ERROR");
            }
            string number = (string)application.Element("application_number");
            application.Remove();
            return Response(r, "result", "SUCCESS", "id", AddInstall(Root(r), number).ToString());
        }

        /// <summary>The applications as SNMP table rows (read-only OIDs, row index = application number): .1 number, .2 name,
        /// .3 state (1 READY, 2 RUNNING, 3 ERROR), .4 version.</summary>
        public static System.Collections.Generic.IEnumerable<XElement> SnmpRows(System.Collections.Generic.IEnumerable<XElement> applications)
        {
            return applications.SelectMany(a =>
            {
                string number = (string)a.Element("application_number");
                Func<int, string, string, XElement> oid = (column, type, value) => new XElement("oid",
                    new XAttribute("id", SnmpTable + "." + column + "." + number), new XAttribute("type", type), new XAttribute("access", "ro"), value);
                int state = Array.IndexOf(new[] { "READY", "RUNNING", "ERROR" }, (string)a.Element("application_state")) + 1;
                return new[] { oid(1, "STRING", number), oid(2, "STRING", (string)a.Element("application_name")),
                    oid(3, "INTEGER", state.ToString()), oid(4, "STRING", (string)a.Element("version")) };
            });
        }
    }
}
