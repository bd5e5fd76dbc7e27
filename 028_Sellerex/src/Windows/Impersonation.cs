/*
 * The constructor splits an optional domain prefix off the user name, obtains a logon token and
 * impersonates it on the calling thread. The token is the only state. Dispose reverts and closes
 * it once, and later calls do nothing.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Sellerex.Windows;

/// <summary>Logs a Windows account on and impersonates it until disposed; a failed logon throws Win32Exception with the Win32 error code.</summary>
public sealed class Impersonation : IDisposable
{
    /// <summary>
    /// The values are the Win32 logon-type constants and are passed unchanged to LogonUser.
    /// </summary>
    public enum LogonType
    {
        Interactive = 2,
        Network = 3,
        Batch = 4,
        Service = 5,
        NewCredentials = 9,
    }

    /// <summary>Win32 error codes of a failed logon.</summary>
    public enum Failure
    {
        LogonFailed = 1326,
        BadUsernameOrPassword = LogonFailed,
        LogOnTypeNotGranted = 1385,
        NotGrantedLogonAsServices = LogOnTypeNotGranted,
    }

    private IntPtr token;

    public Impersonation(string userName, string password, LogonType logonType)
    {
        if (!OperatingSystem.IsWindows())
            throw new PlatformNotSupportedException("Windows logon is only available on Windows.");

        // Without a backslash the domain is ".", the local account database; "SRV\svc" gives
        // domain SRV and user svc.
        string domain = ".";
        int separator = userName.IndexOf('\\');
        if (separator >= 0)
        {
            domain = userName[..separator];
            userName = userName[(separator + 1)..];
        }

        // NewCredentials gets logon provider 3, which that logon type needs; every other type uses
        // 0, the default provider.
        if (!LogonUser(userName, domain, password, (int)logonType, logonType == LogonType.NewCredentials ? 3 : 0, out token))
            throw new Win32Exception(Marshal.GetLastWin32Error());

        if (!ImpersonateLoggedOnUser(token))
        {
            // The error code is read before CloseHandle, which could overwrite it. Closing the
            // token means a failed constructor leaves no handle open.
            int error = Marshal.GetLastWin32Error();
            CloseHandle(token);
            token = IntPtr.Zero;
            throw new Win32Exception(error);
        }
    }

    public void Dispose()
    {
        // A zero token means the object is already disposed, so a second call returns at once.
        if (token == IntPtr.Zero)
            return;
        // RevertToSelf acts on the calling thread, so Dispose must run on the thread that created
        // the object.
        RevertToSelf();
        CloseHandle(token);
        token = IntPtr.Zero;
    }

    [DllImport("advapi32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
    private static extern bool LogonUser(string lpszUsername, string lpszDomain, string lpszPassword, int dwLogonType, int dwLogonProvider, out IntPtr phToken);

    [DllImport("advapi32.dll", SetLastError = true)]
    private static extern bool ImpersonateLoggedOnUser(IntPtr hToken);

    [DllImport("advapi32.dll", SetLastError = true)]
    private static extern bool RevertToSelf();

    [DllImport("kernel32.dll", SetLastError = true)]
    private static extern bool CloseHandle(IntPtr hObject);
}
