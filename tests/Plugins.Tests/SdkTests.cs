/*
 * Exercises the plug-in SDK against the platform DataStore that the fixture loaded, without going
 * through a plug-in. CallPlatform hands each SDK call straight to Platform.Handle and turns the
 * JSON reply into a ServiceResult. SampleService gets its settings from the stored
 * services.SampleService values and records the keys each change event passes on. The error test
 * checks how replies map to result types and how an exception becomes a reply.
 */
using FennoNo.PlugIn;
using FennoNo.PlugIn.Common;
using FennoNo.PlugIn.Common.Proxy;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Plugins.Tests;

/// <summary>The plug-in SDK's DataStore, settings and error-result paths, against the example host's platform DataStore.</summary>
[Collection("plugins")]
public class SdkTests(PluginsFixture fixture)
{
    // As PluginAPI.CallNoThrow hands a call on to the platform
    private static ServiceResult CallPlatform(string service, string operation, object arguments = null)
        => ServiceResult.Deserialize(PluginHost.Platform.Handle(service, operation, arguments as string ?? (arguments == null ? "{}" : Serializer.Serialize(arguments))));

    /// <summary>
    /// Settings2Members fills port and enabled, and Changed collects every key name that
    /// OnSettingsChanged receives, in order.
    /// </summary>
    private sealed class SampleService : ServiceWithSettings
    {
        private int port;
        private bool enabled;

        public List<string> Changed { get; } = new();

        public int Port => port;

        public bool Enabled => enabled;

        /// <summary>
        /// Load reads the settings with a null key list, and the test expects it to return true.
        /// </summary>
        public bool Load() => Settings2Members(null);

        protected override void OnSettingsChanged(IEnumerable<string> changedSettings = null)
        {
            Changed.AddRange(changedSettings);
            Settings2Members(changedSettings);
        }
    }

    [Fact]
    public void DataStore_reads_keys_and_subtrees()
    {
        var dataStore = new DataStore(CallPlatform);
        // The reads happen inside a transaction opened by Begin and closed by Commit.
        int tx = dataStore.Begin();

        Assert.Equal(8080, dataStore.GetKey<int>(tx, "services.SampleService.port"));
        // A missing key reads as null rather than throwing.
        Assert.Null(dataStore.GetKey<string>(tx, "services.SampleService.missing"));
        // The subtree's keys come back in the order the fixture wrote them, and
        // services.Other.port is not among them.
        Assert.Equal(["services.SampleService.port", "services.SampleService.enabled"], dataStore.GetKeySubtree(tx, "services.SampleService").Keys);
        dataStore.Commit(tx);
    }

    [Fact]
    public void Settings_come_from_the_DataStore_and_change_events_touch_only_own_keys()
    {
        var service = new SampleService { DataStore = new DataStore(CallPlatform) };

        Assert.True(service.Load());
        Assert.Equal(8080, service.Port);
        Assert.True(service.Enabled); // stored as 1
        Assert.Equal(fixture.Root, service.DataPath.Value);

        // The event as PluginAPI hands it over in dictionary mode
        service.OnSettingsChangedBase(new Dictionary<string, object>
        {
            ["event"] = new Dictionary<string, object> { ["affectedKeys"] = new JArray("services.Other.port", "services.SampleService.port") },
        });
        // Of the two affected keys only services.SampleService.port reaches OnSettingsChanged,
        // because services.Other.port is not under this service's keys.
        Assert.Equal(["services.SampleService.port"], service.Changed);
    }

    [Fact]
    public void Error_results_are_read_and_raised()
    {
        // Result 1359 yields an ErrorResult that carries errMsg, while text that is not JSON
        // becomes an UnknownResult instead of throwing.
        var error = Assert.IsType<ErrorResult>(ServiceResult.Deserialize("""{"result":1359,"errCode":7,"errMsg":"broken","errRef":"badRequest"}"""));
        Assert.Equal("broken", error.ErrMsg);
        Assert.IsType<UnknownResult>(ServiceResult.Deserialize("not json"));

        // Proxy calls an unknown service through the platform, and the error reply is raised as a
        // ServiceException whose message names that service.
        var ex = Assert.Throws<ServiceException>(() => new Proxy(CallPlatform, "NoSuchService").Call<int>("anything"));
        Assert.Contains("NoSuchService", ex.ErrMsg);

        // An exception turned into an ErrorResult serialises its ErrCode together with result
        // 1359.
        string reply = new ErrorResult(new UnavailableRemoteHostException("down") { ErrCode = 503 }).ToString();
        Assert.Contains("\"errCode\":503", reply);
        Assert.Contains("\"result\":1359", reply);
    }
}
