/*
 * Names of Windows accounts as the services account screens compare them.
 */
using System.Security.Principal;

namespace FennoNo.EasyConfigLogic.Services.Helpers;

public static class ServiceAccountHelper
{
    public const string LocalSystem = "LocalSystem";

    public static string GetCurrentDomainUserName() =>
        OperatingSystem.IsWindows() ? WindowsIdentity.GetCurrent().Name : Environment.UserDomainName + "\\" + Environment.UserName;

    /// <summary>
    /// A null or empty name counts as local system, as do four spellings compared while ignoring
    /// case, so "nt authority\system" matches.
    /// </summary>
    public static bool IsLocalSystemAccount(string accountName) =>
        string.IsNullOrEmpty(accountName)
        || new[] { LocalSystem, @".\LocalSystem", @"NT AUTHORITY\SYSTEM", "SYSTEM" }.Contains(accountName, StringComparer.OrdinalIgnoreCase);
}
