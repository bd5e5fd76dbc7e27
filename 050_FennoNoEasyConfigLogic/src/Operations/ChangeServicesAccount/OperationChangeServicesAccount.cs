/*
 * Puts the product's services under another Windows account: the services are stopped, each one
 * gets the account, the account becomes the configured one, and the services start again when asked.
 */
using System.Security;
using FennoNo.EasyConfigLogic.Services;
using FennoNo.EasyConfigLogic.Services.Data;
using FennoNo.EasyConfigLogic.Services.Helpers;

namespace FennoNo.EasyConfigLogic.Operations.ChangeServicesAccount;

public class ChangeServicesAccountArgs
{
    public ChangeServicesAccountArgs(string accountName, SecureString password, string[] services = null, bool startServicesAfter = true)
    {
        AccountName = accountName;
        Password = password;
        Services = services;
        StartServicesAfter = startServicesAfter;
    }

    public string AccountName { get; }
    public SecureString Password { get; }

    /// <summary>The services to change; null for all of the product's services.</summary>
    public string[] Services { get; }

    public bool StartServicesAfter { get; }
}

public class OperationChangeServicesAccountResult
{
    public OperationChangeServicesAccount.OperationResult Result { get; set; }

    /// <summary>The service the operation stopped at.</summary>
    public string CurrentService { get; set; }
}

public interface IOperationChangeServicesAccount
{
    Task<OperationChangeServicesAccountResult> ChangeServicesAccountAsync(ChangeServicesAccountArgs args);
}

public class OperationChangeServicesAccount : IOperationChangeServicesAccount
{
    private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(OperationChangeServicesAccount));
    private readonly IServicesAccount _servicesAccount;

    /// <summary>
    /// Only four distinct values exist. The last three names are aliases equal to Changed,
    /// CanNotUpdateAccount and ServiceIsBusy, so a comparison against either name gives the same
    /// result.
    /// </summary>
    public enum OperationResult
    {
        Changed,
        CanNotUpdateAccount,
        ServiceIsBusy,
        OperationWasCanceled,
        ChangeServiceAccountOk = Changed,
        ChangeServiceAccountFailed = CanNotUpdateAccount,
        ServicesBusy = ServiceIsBusy
    }

    public OperationChangeServicesAccount(IServicesAccount servicesAccount)
    {
        _servicesAccount = servicesAccount;
    }

    public async Task<OperationChangeServicesAccountResult> ChangeServicesAccountAsync(ChangeServicesAccountArgs args)
    {
        // The services to change are the given names, or the whole product list when Services is
        // null. Either way the list is filtered to the services installed on this machine, so a
        // name that isn't installed is skipped without error.
        var services = (args.Services ?? Constants.FennoNoServices.ToArray()).Where(FennoNoServicesManager.IsInstalled).ToList();
        // This snapshot is taken before anything is stopped. It lets the final restart bring back
        // everything that was running, together with the changed services.
        var running = FennoNoServicesManager.RunningServices.ToArray();
        // Every local-system spelling, including an empty name, is turned into "LocalSystem"
        // before it reaches sc.exe and the registry.
        var accountName = ServiceAccountHelper.IsLocalSystemAccount(args.AccountName) ? ServiceAccountHelper.LocalSystem : args.AccountName;

        // Each service is stopped before its account is set. The loop returns on the first
        // failure, which leaves the services handled before it switched and stopped, and the
        // configured account unchanged.
        foreach (var service in services)
        {
            try
            {
                await BaseControllers.Services.ServiceManager.StopServiceWithRetriesAsync(service);
            }
            catch (Exception e)
            {
                log.Error($"Service {service} can't be stopped", e);
                return new OperationChangeServicesAccountResult { Result = OperationResult.ServiceIsBusy, CurrentService = service };
            }

            if (!await ServicesAccount.SetServiceAccountAsync(service, accountName, args.Password))
            {
                return new OperationChangeServicesAccountResult { Result = OperationResult.CanNotUpdateAccount, CurrentService = service };
            }
        }

        // The configured account is written only after every service has accepted it. The password
        // is not kept here (null).
        _servicesAccount.SetConfigurationOfServices(new ServicesAccountConfiguration(accountName, null));

        if (args.StartServicesAfter)
        {
            // Union removes the duplicates between the changed services and the ones that were
            // running before.
            await FennoNoServicesManager.StartServicesAsync(services.Union(running));
        }

        // On success CurrentService stays null.
        return new OperationChangeServicesAccountResult { Result = OperationResult.Changed };
    }
}
