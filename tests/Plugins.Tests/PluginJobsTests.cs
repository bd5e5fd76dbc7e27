/*
 * Drives the two plug-ins that PluginsFixture loads through their JSON call interface and checks
 * the replies. Each reply carries a numeric "result" and, on failure, errCode, errMsg and errRef.
 * The KissConnector tests start the service and create a job folder under the fixture's Archive.
 * They write the PDF, land the job XML whole, wait for KissServer to report the received file,
 * read the .xml body stored beside it, and stop the service. All tests in the "plugins" collection
 * share one fixture, so each test that starts the service stops it again, and a setting a test
 * changes is set back.
 */
using System.Text.Json.Nodes;
using PluginHost;
using Xunit;

namespace Plugins.Tests;

/// <summary>The plug-in jobs, through fennonoPluginInit/fennonoPluginCall as the example host calls them.</summary>
[Collection("plugins")]
public class PluginJobsTests(PluginsFixture fixture)
{
    /// <summary>
    /// Every reply and log line is a JSON object; Parse returns it as a JsonObject so fields can be
    /// indexed by name.
    /// </summary>
    private static JsonObject Parse(string json) => JsonNode.Parse(json)!.AsObject();

    /// <summary>
    /// Reads the numeric "result" field; these tests expect 0 for success and 1359 for the error
    /// result.
    /// </summary>
    private static long Result(JsonObject reply) => reply["result"]!.GetValue<long>();

    /// <summary>
    /// Polls condition every 50 ms; once the deadline has passed and the condition is still false,
    /// the Assert fails with "timed out waiting for" plus what. The default of 20 seconds allows
    /// about 400 polls.
    /// </summary>
    private static void WaitFor(Func<bool> condition, string what, int seconds = 20)
    {
        DateTime end = DateTime.Now.AddSeconds(seconds);
        while (!condition())
        {
            Assert.True(DateTime.Now < end, "timed out waiting for " + what);
            Thread.Sleep(50);
        }
    }

    /// <summary>
    /// Puts a job file into the watched folder whole, as a finished upload lands: written outside the archive, then moved in.
    /// The connector reads a job file as soon as it appears; on Linux a file being written is not yet locked at that moment.
    /// </summary>
    private static void PlaceWhole(string path, Action<string> write)
    {
        // The file is written under a unique name in the temp folder, so no writing ever happens
        // inside the watched folder; File.Move then puts the finished file in place.
        string staged = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".staged");
        write(staged);
        File.Move(staged, path);
    }

    /// <summary>
    /// True when any log entry added after the first count entries has the given "message". Taking
    /// count just before an action limits the check to what that action logged.
    /// </summary>
    private bool LoggedSince(int count, string message) => fixture.Logs.Skip(count).Any(l => Parse(l)["message"]?.GetValue<string>() == message);

    [Fact]
    public void Init_describes_each_plugin_and_its_services()
    {
        // KissInit and EwsInit are the replies the fixture recorded when it called Init on each
        // plug-in.
        JsonObject kiss = Parse(fixture.KissInit), ews = Parse(fixture.EwsInit);

        Assert.Equal(0, Result(kiss));
        Assert.Equal("KissConnector", kiss["data"]!["name"]!.GetValue<string>());
        // The interface names must match in this exact order.
        Assert.Equal(["Startable2", "KissConnector"], kiss["data"]!["services"]![0]!["interfaces"]!.AsArray().Select(i => i!.GetValue<string>()));
        Assert.Equal(0, Result(ews));
        Assert.Equal("EwsProxy", ews["data"]!["services"]![0]!["reference"]!.GetValue<string>());
        Assert.Equal(["EwsProxy"], ews["data"]!["services"]![0]!["interfaces"]!.AsArray().Select(i => i!.GetValue<string>()));
    }

    [Fact]
    public void KissConnector_delivers_a_job_from_its_watched_folder_to_the_KISS_server_and_stops()
    {
        string received = null;
        // Received hands over the path of the stored file, not its bytes; the test reads the file
        // itself.
        fixture.KissServer.Received += pdf => received = pdf;
        byte[] pdf = File.ReadAllBytes(Path.Combine(AppContext.BaseDirectory, "sample-job", "document.pdf"));

        // The service is started before the job folder exists, so the watcher is already running
        // when the folder is created.
        Assert.Equal(0, Result(Parse(fixture.KissPlugin.Call("KissConnector", "StartService", "{}"))));
        string jobFolder = Path.Combine(fixture.Archive, "job-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(jobFolder);
        Thread.Sleep(500); // the folder watcher starts watching the new sub-folder
        // The PDF goes in first with a plain write, and only the job XML is landed whole, so the
        // PDF is already in place when the job file appears.
        File.WriteAllBytes(Path.Combine(jobFolder, "document.pdf"), pdf);
        PlaceWhole(Path.Combine(jobFolder, "job-1.xml"), staged => File.Copy(Path.Combine(AppContext.BaseDirectory, "sample-job", "job-1.xml"), staged));

        WaitFor(() => received != null, "the PDF at the KISS server");
        // The stored file must match the sample PDF byte for byte.
        Assert.Equal(pdf, File.ReadAllBytes(received));
        // The kdclog body is read from the .xml file with the same name next to the received PDF.
        string body = File.ReadAllText(Path.ChangeExtension(received, ".xml"));
        // SN0001 and 3 pages are the values expected from the sample job files.
        Assert.Contains("<kdclog:serial_number>SN0001</kdclog:serial_number>", body);
        Assert.Contains("<kdclog:pages>3</kdclog:pages>", body);
        // The job folder disappears once the connector has finished with the job.
        WaitFor(() => !Directory.Exists(jobFolder), "the delivered job to be removed");

        // The log count is taken just before StopService, so the "Stopped" entry must come from
        // this stop and not from an earlier test.
        int logs = fixture.Logs.Count;
        Assert.Equal(0, Result(Parse(fixture.KissPlugin.Call("KissConnector", "StopService", "{}"))));
        Assert.True(LoggedSince(logs, "Stopped"));
    }

    /// <summary>Puts a job with the sample PDF and the given metadata into the watched folder; the kdclog body that reached the KISS server.</summary>
    private string DeliverJob(string jobXml)
    {
        string received = null;
        fixture.KissServer.Received += pdf => received = pdf;
        Assert.Equal(0, Result(Parse(fixture.KissPlugin.Call("KissConnector", "StartService", "{}"))));
        string jobFolder = Path.Combine(fixture.Archive, "job-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(jobFolder);
        Thread.Sleep(500); // the folder watcher starts watching the new sub-folder
        File.Copy(Path.Combine(AppContext.BaseDirectory, "sample-job", "document.pdf"), Path.Combine(jobFolder, "document.pdf"));
        // The given XML becomes job-1.xml and is landed whole after the PDF has been copied in.
        PlaceWhole(Path.Combine(jobFolder, "job-1.xml"), staged => File.WriteAllText(staged, jobXml));

        WaitFor(() => received != null, "the PDF at the KISS server");
        WaitFor(() => !Directory.Exists(jobFolder), "the delivered job to be removed");
        // The service is stopped only after the folder is gone, so the next test starts it afresh;
        // this reply is not checked.
        fixture.KissPlugin.Call("KissConnector", "StopService", "{}");
        // Returns the kdclog body stored beside the received PDF.
        return File.ReadAllText(Path.ChangeExtension(received, ".xml"));
    }

    /// <summary>
    /// Builds a print job whose deviceJobParams holds fixed unique_information (serial SN0002)
    /// followed by the given log element. Its files list names document.pdf, which DeliverJob
    /// copies into the job folder.
    /// </summary>
    private static string JobWithDeviceParams(string log) =>
        "<job><id>7</id><timestamp>2024-05-06T10:15:30</timestamp><jobType>print</jobType><deviceJobParams>" +
        "<unique_information><serial_number>SN0002</serial_number><mac_address>00-00-5E-00-53-02</mac_address><host_name>printer-02</host_name></unique_information>" +
        log + "</deviceJobParams><files><file>document.pdf</file></files></job>";

    [Fact]
    public void KissConnector_sends_the_domain_of_a_device_print_job_log()
    {
        // The print_job_log's common block carries domain_name CORP, and the body must pass it on
        // as kdclog:domain_name.
        string body = DeliverJob(JobWithDeviceParams(
            "<print_job_log><common><job_number>7</job_number><job_kind>printer</job_kind><login_id>jdoe</login_id><domain_name>CORP</domain_name>" +
            "<pages>1</pages><start_time>1714990500000</start_time><end_time>1714990530000</end_time></common></print_job_log>"));

        Assert.Contains("<kdclog:domain_name>CORP</kdclog:domain_name>", body);
    }

    [Fact]
    public void KissConnector_sends_the_receive_information_of_a_device_store_job_log()
    {
        // A store_job_log with domain_name in its common block and receive_information under
        // detail; all three values must reach the body.
        string body = DeliverJob(JobWithDeviceParams(
            "<store_job_log><common><job_number>8</job_number><job_kind>BOX</job_kind><job_name>scan.pdf</job_name><job_result>OK</job_result>" +
            "<pages>1</pages><start_time>1714990500000</start_time><end_time>1714990530000</end_time><login_id>jdoe</login_id><domain_name>CORP</domain_name></common>" +
            "<detail><receive_information><destination>box-1</destination><address_kind>BOX</address_kind></receive_information></detail></store_job_log>"));

        Assert.Contains("<kdclog:destination>box-1</kdclog:destination>", body);
        Assert.Contains("<kdclog:address_kind>BOX</kdclog:address_kind>", body);
        Assert.Contains("<kdclog:domain_name>CORP</kdclog:domain_name>", body);
    }

    [Fact]
    public void Settings_change_event_reaches_the_service()
    {
        Assert.Equal(0, Result(Parse(fixture.KissPlugin.Call("KissConnector", "StartService", "{}"))));
        // Logs are counted after StartService, so a "Stopped" found later comes from the settings
        // change.
        int logs = fixture.Logs.Count;

        // SetKey writes the key and returns the replies to the change event. The test needs at
        // least one reply and requires every reply to have result 0; "0" turns archiving off.
        List<string> replies = Platform.SetKey("services.KissConnector.archiving.enable", "0");

        Assert.NotEmpty(replies);
        Assert.All(replies, r => Assert.Equal(0, Result(Parse(r))));
        Assert.True(LoggedSince(logs, "Stopped"), "archiving turned off stops the sender");
        // Archiving is turned back on and the service stopped, because the shared fixture's
        // DataStore and plug-in carry over to later tests.
        Platform.SetKey("services.KissConnector.archiving.enable", "1");
        fixture.KissPlugin.Call("KissConnector", "StopService", "{}");
    }

    [Fact]
    public void EwsProxy_contact_search_filters_the_contacts()
    {
        // Queries "ali" on server localhost with the test credentials, using the given
        // searchMethod and searchField values.
        string args = """{"server":"localhost","username":"ews-user","password":"ews-pass","dataSetFilter":{"searchQueries":["ali"],"searchMethod":1,"searchField":2}}""";

        JsonObject reply = Parse(fixture.EwsPlugin.Call("EwsProxy", "GetContacts", args));

        Assert.Equal(0, Result(reply));
        var contacts = reply["data"]!.AsArray();
        // Exactly these two display names must come back, in this order, and the first contact's
        // faxes list holds one number.
        Assert.Equal(["Alice Archer", "Carol Alison"], contacts.Select(c => c!["displayName"]!.GetValue<string>()));
        Assert.Equal(["+1 555 0102"], contacts[0]!["faxes"]!.AsArray().Select(f => f!.GetValue<string>()));
    }

    [Fact]
    public void EwsProxy_connection_test_succeeds_or_tells_why_not()
    {
        // Three TestConnection calls: good credentials, a host name that cannot resolve with a
        // 5000 timeout, and a wrong password.
        JsonObject ok = Parse(fixture.EwsPlugin.Call("EwsProxy", "TestConnection", """{"server":"localhost","username":"ews-user","password":"ews-pass","impersonateEmail":null}"""));
        JsonObject unreachable = Parse(fixture.EwsPlugin.Call("EwsProxy", "TestConnection", """{"server":"no-such-host.invalid","username":"ews-user","password":"ews-pass","impersonateEmail":null,"timeout":5000}"""));
        JsonObject refused = Parse(fixture.EwsPlugin.Call("EwsProxy", "TestConnection", """{"server":"localhost","username":"ews-user","password":"wrong","impersonateEmail":null}"""));

        Assert.Equal(0, Result(ok));
        Assert.True(ok["data"]!.GetValue<bool>());
        // The unresolvable host gives the error result with errCode 503 and errRef
        // unavailableRemoteHost.
        Assert.Equal(1359, Result(unreachable));
        Assert.Equal(503, unreachable["errCode"]!.GetValue<int>());
        Assert.Equal("unavailableRemoteHost", unreachable["errRef"]!.GetValue<string>());
        // The wrong password is reported as badRequest with 401 in the message; its result code is
        // not checked.
        Assert.Equal("badRequest", refused["errRef"]!.GetValue<string>());
        Assert.Contains("401", refused["errMsg"]!.GetValue<string>());
    }

    [Fact]
    public void WindowsAuthProxy_starts_on_the_ASP_NET_Core_framework_up_to_HTTP_sys()
    {
        // This plug-in is loaded on its own rather than through the fixture, and this test quits
        // it.
        var proxy = LoadedPlugin.Load(PluginsFixture.PluginPath("WindowsAuthProxyPlugin"));
        Assert.Equal(0, Result(Parse(proxy.Init())));

        JsonObject start = Parse(proxy.Call("Service", "StartService", "{}"));
        // Quit runs before the asserts, so a failing assert does not leave the plug-in loaded.
        proxy.Quit();

        // HTTP.sys is Windows-only: the start gets as far as setting it up
        Assert.Equal(1359, Result(start));
        Assert.Contains("Microsoft.AspNetCore.Server.HttpSys", start["errMsg"]!.GetValue<string>());
    }

    [Fact]
    public void Unknown_operation_or_service_returns_the_error_result()
    {
        // An unknown operation on a known service is answered by the plug-in itself, while an
        // unknown service is passed on to the platform.
        JsonObject operation = Parse(fixture.KissPlugin.Call("KissConnector", "NoSuchOperation", "{}"));
        JsonObject service = Parse(fixture.KissPlugin.Call("NoSuchService", "anything", "{}"));

        Assert.Equal(1359, Result(operation));
        Assert.Contains("Operation 'NoSuchOperation' was not found", operation["errMsg"]!.GetValue<string>());
        Assert.Equal(1359, Result(service)); // forwarded to the platform, which has no such service
        Assert.Contains("NoSuchService", service["errMsg"]!.GetValue<string>());
    }
}
