/*
 * Checks that the product's services run under the configured account and, unless only a check is
 * asked for, puts back the ones that don't.
 */
using FennoNo.EasyConfigLogic.Services;
using FennoNo.EasyConfigLogic.Services.Helpers;

namespace FennoNo.EasyConfigLogic.Operations.FixServicesAccount;

public class FixServicesAccountArgs
{
    public bool CheckStatusOnly { get; set; }

    /// <summary>Also count an account whose password the installation doesn't hold as in order.</summary>
    public bool CheckNoPassword { get; set; } = true;
}

/// <summary>
/// ServicesHasDesiredState is true only when no checked service was found under a wrong account, or
/// after a repair in which every wrong service was set successfully.
/// </summary>
public class FixServicesAccountResult
{
    public OperationFixServicesAccount.OperationResult Result { get; set; }

    public string AccountName { get; set; }

    public bool ServicesHasDesiredState { get; set; }

    /// <summary>The first service found under another account.</summary>
    public string ServiceName { get; set; }
}

public interface IOperationFixServicesAccount
{
    Task<FixServicesAccountResult> FixServicesAccountAsync(FixServicesAccountArgs args);
}

public class OperationFixServicesAccount : IOperationFixServicesAccount
{
    private readonly IServicesAccount _servicesAccount;

    public enum OperationResult
    {
        AccountIsSameAsInConfig,
        AccountWasFixed,
        DefaultAccountIsCorrect,
        AccountNotConfigured,
        FixServicesAccountFailed,
        ConfigurationOfManagedAccounts,
        OperationWasCanceled,
        ChangePasswordOnly,
        FennoNoCoreNotFound,
        CheckOnlySuccess = AccountIsSameAsInConfig,
        FixServiceAccountOk = AccountIsSameAsInConfig,
        Success = AccountWasFixed,
        Repaired = AccountWasFixed
    }

    public OperationFixServicesAccount(IServicesAccount servicesAccount)
    {
        _servicesAccount = servicesAccount;
    }

    public async Task<FixServicesAccountResult> FixServicesAccountAsync(FixServicesAccountArgs args)
    {
        // Without the core service installed, no service is checked at all.
        if (!FennoNoServicesManager.IsInstalled(Constants.FennoNoServiceName))
        {
            return new FixServicesAccountResult { Result = OperationResult.FennoNoCoreNotFound };
        }

        // The result is null when the registry holds no account name; in that case the expected
        // account is the local system.
        var configured = _servicesAccount.TryGetConfigurationOfServices(out var configuration) ? configuration.AccountName : null;
        // The Firebird service is neither checked nor repaired, and only installed services are
        // considered.
        var services = Constants.FennoNoServices.Where(s => s != Constants.FirebirdService && FennoNoServicesManager.IsInstalled(s)).ToList();
        var wrong = new List<string>();
        foreach (var service in services)
        {
            var current = await ServicesAccount.GetServiceAccountAsync(service);
            // With no configured account, a service is wrong unless it runs under a local-system
            // spelling; an unreadable account (null) also counts as local system. Otherwise the
            // name must match while ignoring case, so "DOMAIN\svc" matches "domain\SVC", but null
            // never matches.
            if (configured == null ? !ServiceAccountHelper.IsLocalSystemAccount(current) : !string.Equals(current, configured, StringComparison.OrdinalIgnoreCase))
            {
                wrong.Add(service);
            }
        }

        // With nothing configured no repair is attempted. The result only tells whether every
        // service runs as local system, and names the first one that doesn't.
        if (configured == null)
        {
            return new FixServicesAccountResult
            {
                Result = wrong.Count == 0 ? OperationResult.DefaultAccountIsCorrect : OperationResult.AccountNotConfigured,
                ServicesHasDesiredState = wrong.Count == 0,
                ServiceName = wrong.FirstOrDefault()
            };
        }

        // A check-only call and a call with nothing to repair both report AccountIsSameAsInConfig.
        // The caller tells them apart by ServicesHasDesiredState and ServiceName.
        if (args.CheckStatusOnly || wrong.Count == 0)
        {
            return new FixServicesAccountResult { Result = OperationResult.AccountIsSameAsInConfig, AccountName = configured, ServicesHasDesiredState = wrong.Count == 0, ServiceName = wrong.FirstOrDefault() };
        }

        if (!ServiceAccountHelper.IsLocalSystemAccount(configured) && !configured.EndsWith("$"))
        {
            // Only accounts without a password (the local system, managed service accounts) can be put back without asking.
            return new FixServicesAccountResult { Result = OperationResult.ConfigurationOfManagedAccounts, AccountName = configured };
        }

        // No password is passed, so sc.exe receives an empty one. The repair stops at the first
        // refusal, and the services earlier in the list stay switched.
        foreach (var service in wrong)
        {
            if (!await ServicesAccount.SetServiceAccountAsync(service, configured, null))
            {
                return new FixServicesAccountResult { Result = OperationResult.FixServicesAccountFailed, AccountName = configured };
            }
        }

        return new FixServicesAccountResult { Result = OperationResult.AccountWasFixed, AccountName = configured, ServicesHasDesiredState = true };
    }
}
