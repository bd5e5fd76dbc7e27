/*
 * Runs HyPAS application jobs against the device the shared DeviceFixture starts: listing,
 * install, activation, deactivation and removal, through KMWSDLHypasController and
 * KNVHypasController. It also sets up a card reader package with TWN4Wrapper. Package writes a
 * small JAR into the fixture's folder for each install. All tests in the device collection share
 * one device and its state, so each installs under its own name and finds its application by name
 * or number. One test edits that state under its Sync lock to keep an install running while
 * activation starts.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using AllHypas;
using Teldatra.Server.Device;
using Xunit;

namespace IxmeRo.Tests
{
    /// <summary>HyPAS application jobs through 022's KMWSDLHypasController (login proxy + hypas_application_management over
    /// SOAP 1.2/MTOM) and KNVHypasController (Kmnv SDK replacement), and 036's card reader setup, against the stand-in.</summary>
    [Collection("device")]
    public class HypasJobTests
    {
        /// <summary>
        /// Gives access to the device's state, which the waiting-activation test edits directly.
        /// </summary>
        private readonly DeviceFixture m_Fixture;

        public HypasJobTests(DeviceFixture fixture)
        {
            m_Fixture = fixture;
        }

        /// <summary>A HyPAS package: a JAR whose manifest names the application, with 64 KB of classes (big enough for MTOM to
        /// send it as a binary attachment).</summary>
        private static string Package(string name)
        {
            // A new file name per call keeps packages from tests in one run from overwriting each
            // other.
            string file = Path.Combine(DeviceFixture.Root, Guid.NewGuid().ToString("N") + ".pkg");
            using (var zip = ZipFile.Open(file, ZipArchiveMode.Create))
            {
                using (var writer = new StreamWriter(zip.CreateEntry("META-INF/MANIFEST.MF").Open(), new UTF8Encoding(false)))
                {
                    // Implementation-Title and Implementation-Version become the name and the 1.2
                    // version the tests expect from the installed application.
                    writer.Write("Manifest-Version: 1.0\r\nImplementation-Title: " + name + "\r\nImplementation-Version: 1.2\r\nImplementation-Vendor: Test\r\n");
                }
                var classes = new byte[65536];
                // Seed 7 gives the same bytes every run. Random bytes with NoCompression keep the
                // entry at the full 65536 bytes.
                new Random(7).NextBytes(classes);
                using (var stream = zip.CreateEntry("app.jar", CompressionLevel.NoCompression).Open())
                {
                    stream.Write(classes, 0, classes.Length);
                }
            }
            return file;
        }

        [Fact]
        public void InstalledApplicationsAreListed()
        {
            var hypas = new KMWSDLHypasController(DeviceFixture.Ip);
            var applications = hypas.GetInstalledApplications();
            // Single fails if Card Login is missing or listed twice, not just if its fields
            // differ.
            var cardLogin = applications.Single(a => a.ApplicationName == "Card Login");
            Assert.Equal("RUNNING", cardLogin.ApplicationState);
            Assert.Equal(APPLICATION_CATEGORY_TYPE.SECURITY, cardLogin.ApplicationCategory);
            // The count query must agree with the length of the list, here checked on the same
            // device state.
            Assert.Equal(applications.Count, hypas.GetDeviceHypasCount());
        }

        [Fact]
        public void AControllerLeavesTheProcessCertificateCheckAlone()
        {
            // Cleared first so the assert afterwards shows the controller installed no callback of
            // its own.
            ServicePointManager.ServerCertificateValidationCallback = null;
            Assert.True(new KMWSDLHypasController(DeviceFixture.Ip).ContactDevice());
            Assert.Null(ServicePointManager.ServerCertificateValidationCallback);
        }

        [Fact]
        public void ListThroughTheDeviceSdkReadsTheDeviceOverSnmp()
        {
            // SNMP settings go in as strings; 2000 is the timeout value passed through as given.
            var snmp = new System.Collections.Generic.Dictionary<string, string> { { "SNMP_VERSION", "1" }, { "SNMP_TIMEOUT", "2000" } };
            var applications = new KNVHypasController(DeviceFixture.Ip, snmp).GetInstalledApplications();
            // Over this path the category comes back null, unlike the SECURITY category of the
            // SOAP listing.
            Assert.Contains(applications, a => a.ApplicationName == "Card Login" && a.ApplicationState == "RUNNING" && a.Version == "2.1"
                && a.ApplicationCategory == null);
        }

        [Fact]
        public void ApplicationIsInstalledActivatedDeactivatedAndRemovedThroughTheDeviceSdk()
        {
            var hypas = new KNVHypasController(DeviceFixture.Ip, new System.Collections.Generic.Dictionary<string, string> { { "SNMP_VERSION", "1" } });
            Assert.Equal("Success", hypas.Install(Package("Copy Quota")).resultCode);
            // ApplicationNumber is a string; CheckInstallationStatus takes an int, hence the
            // parse.
            string number = hypas.GetInstalledApplications().Single(a => a.ApplicationName == "Copy Quota").ApplicationNumber;
            Assert.Equal(INSTALL_STATUS_TYPE.COMPLETED, hypas.CheckInstallationStatus(int.Parse(number)).InstallStatus);

            // This controller answers "Success", while KMWSDLHypasController answers "SUCCESS", so
            // each test compares the casing of its own controller.
            Assert.Equal("Success", hypas.Activate(0, "STANDIN0001", number, "", null, "NOT_USED", true).resultCode);
            Assert.Equal("RUNNING", hypas.GetInstalledApplications().Single(a => a.ApplicationNumber == number).ApplicationState);
            Assert.Equal("Success", hypas.Deactivate(number).resultCode);
            // Deactivation moves the application back to READY, the state right after install.
            Assert.Equal("READY", hypas.GetInstalledApplications().Single(a => a.ApplicationNumber == number).ApplicationState);

            Assert.Equal("Success", hypas.Uninstall(number, null).resultCode);
            // After removal the number still answers, but with the reason "Not Installed".
            Assert.Equal("Not Installed", hypas.CheckInstallationStatus(int.Parse(number)).Reason);
        }

        [Fact]
        public void CardReaderPackageIsSetUpOnTheDevice()
        {
            // App.config: TWN4.Enabled 1, folders twn4/fw and twn4/hypas
            Directory.CreateDirectory("twn4/fw");
            // The paths are relative to the working directory and match the twn4 folders of
            // App.config.
            File.WriteAllText("twn4/fw/reader.bix", "firmware");
            Directory.CreateDirectory("twn4/hypas");
            // Overwrite is on so a second run doesn't fail on the copy left from the first.
            File.Copy(Package("Card Reader"), "twn4/hypas/reader.pkg", true);

            var result = new PolicyManager.TWN4Wrapper.TWN4Wrapper().StartSetupRequest(DeviceFixture.Ip, "Admin", "Admin", true, "STANDIN0001");

            Assert.Equal("SUCCEED", result.Result);
            // 1.2 comes from the Implementation-Version written by Package.
            Assert.Equal("1.2", result.Version);
            Assert.Equal("RUNNING", new KMWSDLHypasController(DeviceFixture.Ip).GetInstalledApplications().Single(a => a.ApplicationName == "Card Reader").ApplicationState);
        }

        [Fact]
        public void ListWithAWrongPasswordGivesNothing()
        {
            // A failed login yields null, not an empty list.
            Assert.Null(new KMWSDLHypasController(DeviceFixture.Ip, "Admin", "wrong").GetInstalledApplications());
        }

        [Fact]
        public void PackageIsInstalled()
        {
            var hypas = new KMWSDLHypasController(DeviceFixture.Ip);
            var install = hypas.Install(Package("Scan To Folder"));
            Assert.Equal("SUCCESS", install.resultCode);

            // The install id from Install is the key for the status, which supplies the
            // application number used below.
            var status = hypas.CheckInstallationStatus(install.ApplicationId);
            Assert.Equal(INSTALL_STATUS_TYPE.COMPLETED, status.InstallStatus);
            var installed = hypas.GetInstalledApplications().Single(a => a.ApplicationNumber == status.ApplicationNumber);
            Assert.Equal("Scan To Folder", installed.ApplicationName);
            Assert.Equal("1.2", installed.Version);
            // Not yet activated, so the new application is READY, not RUNNING.
            Assert.Equal("READY", installed.ApplicationState);
        }

        [Fact]
        public void AFileThatIsNoPackageIsRefused()
        {
            string file = Path.Combine(DeviceFixture.Root, "readme.txt");
            File.WriteAllText(file, "no package");
            // A text file with no JAR structure is refused with INVALID_VALUE_ERROR instead of an
            // exception.
            Assert.Equal("INVALID_VALUE_ERROR", new KMWSDLHypasController(DeviceFixture.Ip).Install(file).resultCode);
        }

        [Fact]
        public void InstalledApplicationIsActivated()
        {
            var hypas = new KMWSDLHypasController(DeviceFixture.Ip);
            var install = hypas.Install(Package("Print Release"));
            string number = hypas.CheckInstallationStatus(install.ApplicationId).ApplicationNumber;

            // The install id and the number read from its status identify the same application.
            var activation = hypas.Activate(install.ApplicationId, "STANDIN0001", number, "", "/printers/lp1", "NOT_USED", true);

            Assert.Equal("SUCCESS", activation.resultCode);
            Assert.Equal(number, activation.ApplicationNumber);
            Assert.Equal("RUNNING", hypas.GetInstalledApplications().Single(a => a.ApplicationNumber == number).ApplicationState);
        }

        [Fact]
        public void ActivationAfterInstallWaitsUntilTheDeviceHasInstalled()
        {
            var hypas = new KMWSDLHypasController(DeviceFixture.Ip);
            var install = hypas.Install(Package("Fax Forward"));
            string number = hypas.CheckInstallationStatus(install.ApplicationId).ApplicationNumber;
            XElement status;
            // Sync guards the device state, so the device never reads the install entry half
            // changed.
            lock (m_Fixture.Device.State.Sync)
            {
                // The install entry is found by the id Install returned and set back to
                // INSTALLING.
                status = m_Fixture.Device.State.At("hypas_application_management").Elements("install").Single(i => (int)i.Attribute("id") == install.ApplicationId);
                status.SetAttributeValue("status", "INSTALLING");
            }
            // the device finishes installing 1.5 s later
            using (new Timer(_ => { lock (m_Fixture.Device.State.Sync) status.SetAttributeValue("status", "COMPLETED"); }, null, 1500, Timeout.Infinite))
            {
                // Timed from just before Activate, so the elapsed time covers the whole wait.
                var watch = Stopwatch.StartNew();
                Assert.Equal("SUCCESS", hypas.Activate(install.ApplicationId, "STANDIN0001", number, "", "/printers/lp1", "NOT_USED", true).resultCode);
                // Activation can't succeed before the timer sets COMPLETED at 1500 ms; 4000 leaves
                // room for the controller's checking interval.
                Assert.InRange(watch.ElapsedMilliseconds, 1500, 4000);
            }
        }

        [Fact]
        public void LicensedActivationWithAKeyIsRefused()
        {
            var hypas = new KMWSDLHypasController(DeviceFixture.Ip);
            // OFFICIAL with a key is answered with INVALID_ACTIVATION_KEY_ERROR, not SUCCESS.
            var activation = hypas.Activate(0, "STANDIN0001", "1", "0123-4567-89AB", "/printers/lp1", "OFFICIAL", false);
            Assert.Equal("INVALID_ACTIVATION_KEY_ERROR", activation.resultCode);
        }
    }
}
