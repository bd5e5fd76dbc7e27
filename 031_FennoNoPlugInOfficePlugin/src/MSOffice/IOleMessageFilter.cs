/*
 * Declares the COM message-filter interface and the values its methods return. A COM server can
 * use it to accept or reject incoming calls, and a caller can use it to retry calls that were
 * rejected.
 */
using System;
using System.Runtime.InteropServices;

namespace FennoNo.PlugIn.OfficePlugin.MSOffice
{
    enum SERVERCALL
    {
        SERVERCALL_ISHANDLED = 0x0,
        SERVERCALL_REJECTED = 0x1,
        SERVERCALL_RETRYLATER = 0x2
    }

    enum PENDINGMSG
    {
        PENDINGMSG_CANCELCALL = 0x0,
        PENDINGMSG_WAITNOPROCESS = 0x1,
        PENDINGMSG_WAITDEFPROCESS = 0x2
    }

    /// <summary>
    /// ComImport and Guid bind this interface to the existing COM interface with that identifier.
    /// PreserveSig returns the raw int instead of turning it into an exception.
    /// </summary>
    [ComImport]
    [Guid("00000016-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    interface IOleMessageFilter
    {
        [PreserveSig]
        int HandleInComingCall(int dwCallType, IntPtr hTaskCaller, int dwTickCount, IntPtr lpInterfaceInfo);
        [PreserveSig]
        int RetryRejectedCall(IntPtr hTaskCallee, int dwTickCount, int dwRejectType);
        [PreserveSig]
        int MessagePending(IntPtr hTaskCallee, int dwTickCount, int dwPendingType);
    }
}
