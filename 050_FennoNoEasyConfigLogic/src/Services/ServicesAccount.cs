/*
 * The services account the installation is configured for (the application key's "ServicesAccount"
 * value), and the account a Windows service is set to run under (sc.exe qc / config).
 */
using System.Net;
using System.Security;
using FennoNo.EasyConfigLogic.Services.Data;
using Sellerex;

namespace FennoNo.EasyConfigLogic.Services;

public interface IServicesAccount
{
    bool TryGetConfigurationOfServices(out ServicesAccountConfiguration configuration);

    void SetConfigurationOfServices(ServicesAccountConfiguration configuration);
}

public class ServicesAccount : IServicesAccount
{
    public bool TryGetConfigurationOfServices(out ServicesAccountConfiguration configuration)
    {
        var name = Constants.RegistrySelector.GetValue(Constants.GetRegistryPath(false), "ServicesAccount");
        configuration = string.IsNullOrEmpty(name) ? null : new ServicesAccountConfiguration(name, null);
        return configuration != null;
    }

    public void SetConfigurationOfServices(ServicesAccountConfiguration configuration)
    {
        Constants.RegistrySelector.SetValue(Constants.GetRegistryPath(false), "ServicesAccount", configuration.AccountName);
    }

    /// <summary>The account a Windows service runs under (its SERVICE_START_NAME), null when it can't be read.</summary>
    public static async Task<string> GetServiceAccountAsync(string serviceName)
    {
        var result = await ProcessRunner.RunAsync("sc.exe", $"qc \"{serviceName}\"");
        var line = result.Output.Split('\n').FirstOrDefault(l => l.Contains("SERVICE_START_NAME"));
        return result.ExitCode == 0 && line != null ? line.Substring(line.IndexOf(':') + 1).Trim() : null;
    }

    /// <summary>Sets the account a Windows service runs under; true when sc.exe accepted it.</summary>
    public static async Task<bool> SetServiceAccountAsync(string serviceName, string accountName, SecureString password)
    {
        var plain = password == null ? string.Empty : new NetworkCredential(string.Empty, password).Password;
        var result = await ProcessRunner.RunAsync("sc.exe", $"config \"{serviceName}\" obj= \"{accountName}\" password= \"{plain}\"");
        return result.ExitCode == 0;
    }
}
