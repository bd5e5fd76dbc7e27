/*
 * The COM message filter registered on the thread that drives an Office application: a call the
 * busy Office server rejects with "retry later" is retried at once instead of failing with
 * RPC_E_CALL_REJECTED. Register and Revoke work on the calling thread (ole32 CoRegisterMessageFilter).
 */
using System;
using System.Runtime.InteropServices;

namespace FennoNo.PlugIn.OfficePlugin.MSOffice
{
    public class OleMessageFilter : IOleMessageFilter
    {
        /// <summary>Retry the rejected call at once (a value from 0 to 99 means: retry after that many milliseconds).</summary>
        private const int RetryImmediately = 99;

        /// <summary>Cancel the call.</summary>
        private const int CancelCall = -1;

        [DllImport("ole32.dll")]
        private static extern int CoRegisterMessageFilter(IOleMessageFilter newFilter, out IOleMessageFilter oldFilter);

        public static void Register()
        {
            IOleMessageFilter newFilter = new OleMessageFilter();
            CoRegisterMessageFilter(newFilter, out _);
        }

        public static void Revoke()
        {
            CoRegisterMessageFilter(null, out _);
        }

        int IOleMessageFilter.HandleInComingCall(int dwCallType, IntPtr hTaskCaller, int dwTickCount, IntPtr lpInterfaceInfo)
            => (int)SERVERCALL.SERVERCALL_ISHANDLED;

        int IOleMessageFilter.RetryRejectedCall(IntPtr hTaskCallee, int dwTickCount, int dwRejectType)
            => dwRejectType == (int)SERVERCALL.SERVERCALL_RETRYLATER ? RetryImmediately : CancelCall;

        int IOleMessageFilter.MessagePending(IntPtr hTaskCallee, int dwTickCount, int dwPendingType)
            => (int)PENDINGMSG.PENDINGMSG_WAITDEFPROCESS;
    }
}
