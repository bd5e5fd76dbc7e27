/*
 * The state of one product service as the screens show it: the Windows service states, plus Error
 * for a service that can't be queried.
 */
namespace FennoNo.EasyConfigLogic;

public enum ServiceState
{
    Error = 0,
    Stopped = 1,
    StartPending = 2,
    StopPending = 3,
    Running = 4,
    ContinuePending = 5,
    PausePending = 6,
    Paused = 7
}

/// <summary>How the setup wizard signs in to the SQL server.</summary>
public enum IntegratedSecurityOption
{
    None,
    IntegratedSecurity,
    SqlAccount
}

public static class IntegratedSecurityOptionExtensions
{
    public static IntegratedSecurityOption FromBool(this bool integratedSecurity) =>
        integratedSecurity ? IntegratedSecurityOption.IntegratedSecurity : IntegratedSecurityOption.SqlAccount;

    /// <summary>False while no sign-in kind is chosen.</summary>
    public static bool TryGetIntegratedSecurity(this IntegratedSecurityOption option, out bool integratedSecurity)
    {
        integratedSecurity = option == IntegratedSecurityOption.IntegratedSecurity;
        return option != IntegratedSecurityOption.None;
    }
}
