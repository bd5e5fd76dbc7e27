/*
 * Plugin service that reads layered ini settings, works out the backend and proxy ports, starts
 * the Windows authentication proxy and registers it when a service registry is available. If the
 * deprecated NTLM module is selected, StartService skips everything, and StopService then finds no
 * proxy and does nothing. Without a registry both ports come from the ini files; with one, the
 * backend port comes from the registry and the proxy port stays null.
 */
using System.Runtime.Versioning;

using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

using FennoNo.PlugIn.Common;
using FennoNo.PlugIn.Common.Proxy;

namespace FennoNo.PlugIn.WindowsAuthProxy;

[SupportedOSPlatform("windows")]
public class Service : ServiceWithSettings
{
    private const string ApacheServiceReferenceName = "web";
    private const string WindowsAuthenticationReferenceName = "windows-authentication-proxy";

    private ServiceRegistry _serviceRegistry;
    private Proxy _negotiateProxy;

    protected override void OnSettingsChanged(IEnumerable<string> changedSettings = null)
    {
    }

    public override void StartService()
    {
        var installationRoot = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
        var fixedConfigurationPath = Path.Combine(installationRoot, "platform.ini");

        // Later sources override earlier ones, so the required platform.ini next to the assembly
        // wins over the optional config.ini.
        var config = new ConfigurationBuilder()
                        //platform config.ini
                        .AddIniFile(Path.Combine(DataPath.Value, "config.ini"), optional: true, reloadOnChange: false)
                        //fixed configuration
                        .AddIniFile(fixedConfigurationPath, optional: false, reloadOnChange: false)
                        .Build();

        // A missing Security section yields null, which is replaced by defaults that allow NTLM.
        var securityOptions = config.GetSection("Security").Get<SecurityOptions>() ?? new(KerberosOnly: false);

        if (securityOptions.UseDeprecatedNtlmModule)
        {
            //do not start Windows Authentication Proxy if legacy NTLM module is used
            PluginAPI.LogWarning("Using deprecated NTLM module. Starting Windows Authentication Proxy skipped.");
            return;
        }

        _serviceRegistry = ServiceRegistry.GetInstance(PluginAPI.CallNoThrow).Value;

        int apachePort;
        int? windowsAuthenticationPort = null;

        if (_serviceRegistry == null)
        {
            // GetValue<int> gives 0 for a missing key, so an absent iwa port becomes 0 rather than
            // null.
            apachePort = config.GetSection("apache").GetValue<int>("port");
            windowsAuthenticationPort = config.GetSection("iwa").GetValue<int>("port");
        }
        else
        {
            apachePort = _serviceRegistry.GetService(ApacheServiceReferenceName).Port;
        }

        // Only the exact value "1" turns debug on.
        var isDebugModeEnabled = Environment.GetEnvironmentVariable("fennono_debug") == "1";

        var options = new WindowsAuthOptions(
            ApachePort: apachePort,
            ContentRootPath: Path.GetTempPath(),
            SecurityOptions: securityOptions,
            UrlPrefix: "/auth/iwa",
            Debug: isDebugModeEnabled,
ProxyPort: windowsAuthenticationPort);

        PluginAPI.LogDebug("Starting Windows Authentication proxy");

        _negotiateProxy = new Proxy(Options.Create(options));

        // Blocks until the host is listening, so Port below holds the bound port.
        _negotiateProxy.StartAsync().Wait();

        _serviceRegistry?.RegisterService(new Common.Proxy.Service(
            Name: "Windows Authentication Proxy",
            Reference: WindowsAuthenticationReferenceName,
            Scheme: "http",
            Url: "/auth/iwa",
            Type: "TCP",
            Tags: "authentication,proxy",
            Port: _negotiateProxy.Port,
            Description: "Windows Authentication proxy for FennoNo plugin",
            Hostname: "localhost"));

        PluginAPI.LogInfo($"Windows Authentication proxy started | Port={_negotiateProxy.Port}");
    }

    public override void StopService()
    {
        if (_negotiateProxy != null)
        {
            // Unregisters first, so the registry stops listing the proxy before it shuts down.
            _serviceRegistry?.UnregisterService(WindowsAuthenticationReferenceName);
            _negotiateProxy.Stop();
        }
    }
}
