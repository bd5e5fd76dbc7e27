/*
 * Builds the shared setup for the "plugins" collection once. It creates a temp Root with an
 * archive folder and starts an image-log server on a free loopback port. It then writes a
 * DataStore JSON file whose KissConnector settings name that port and the archive folder, and
 * loads and initialises both plug-ins. The DataStore and log sink are set on the static Platform
 * before the plug-ins load, so their Init calls already see them. Dispose stops the service, quits
 * both plug-ins, disposes the server and deletes Root.
 */
using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text.Json.Nodes;
using KissImageLogServer;
using PluginHost;
using Xunit;

namespace Plugins.Tests;

/// <summary>
/// Ties the name "plugins" to PluginsFixture, so every class marked [Collection("plugins")] shares
/// one instance and those classes do not run in parallel with each other.
/// </summary>
[CollectionDefinition("plugins")]
public class PluginsCollection : ICollectionFixture<PluginsFixture>
{
}

/// <summary>The example host's platform with both plug-ins initialised, a DataStore file in a temp folder and a KISS stand-in on a free port.</summary>
public sealed class PluginsFixture : IDisposable
{
    public PluginsFixture()
    {
        Root = Directory.CreateTempSubdirectory("plugins-tests-").FullName;
        Archive = Path.Combine(Root, "archive");
        Directory.CreateDirectory(Archive);

        // Binding to port 0 lets the OS pick a free port; the listener is stopped straight away so
        // the server can take that port.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        KissServer = new ImageLogServer(port, Path.Combine(Root, "kiss-received"));
        KissServer.Start();

        string dataStore = Path.Combine(Root, "datastore.json");
        // The settings are a flat JSON object of dotted keys. The KISS connection value is itself
        // a JSON string, not a nested object, and the SampleService and Other keys are the ones
        // SdkTests reads.
        File.WriteAllText(dataStore, new JsonObject
        {
            ["services.Platform.dataPath"] = Root,
            ["services.KissConnector.dataPath"] = Root,
            ["services.KissConnector.archiving.enable"] = "1",
            ["services.KissConnector.archiving.connector"] = "kiss",
            ["services.KissConnector.archiving.folder"] = "%app%/archive",
            ["services.KissConnector.archiving.kiss.connection"] = new JsonObject
            {
                ["servers"] = new JsonArray(new JsonObject { ["address"] = "localhost", ["port"] = port }),
                ["resendTimeout"] = "1",
            }.ToJsonString(),
            ["services.SampleService.port"] = 8080,
            ["services.SampleService.enabled"] = 1,
            ["services.Other.port"] = 1,
        }.ToJsonString());
        Platform.LoadDataStore(dataStore);
        // Every platform log line goes into Logs, which PluginJobsTests scans with LoggedSince.
        Platform.LogSink = Logs.Enqueue;

        // PluginPath resolves each plug-in's file from the test assembly's metadata.
        KissPlugin = LoadedPlugin.Load(PluginPath("KissConnectorPlugin"));
        KissInit = KissPlugin.Init();
        EwsPlugin = LoadedPlugin.Load(PluginPath("EwsProxyPlugin"));
        EwsInit = EwsPlugin.Init();
    }

    public string Root { get; }

    public string Archive { get; }

    public ImageLogServer KissServer { get; }

    public LoadedPlugin KissPlugin { get; }

    public LoadedPlugin EwsPlugin { get; }

    public string KissInit { get; }

    public string EwsInit { get; }

    public ConcurrentQueue<string> Logs { get; } = new();

    /// <summary>
    /// Single throws unless exactly one AssemblyMetadata attribute has the key.
    /// </summary>
    public static string PluginPath(string key)
        => typeof(PluginsFixture).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>().Single(a => a.Key == key).Value;

    public void Dispose()
    {
        // The service is stopped before its plug-in quits. The short pause and the ignored
        // IOException keep a file that is still in use from failing cleanup.
        KissPlugin.Call("KissConnector", "StopService", "{}");
        KissPlugin.Quit();
        EwsPlugin.Quit();
        KissServer.Dispose();
        Thread.Sleep(200);
        try { Directory.Delete(Root, true); } catch (IOException) { }
    }
}
