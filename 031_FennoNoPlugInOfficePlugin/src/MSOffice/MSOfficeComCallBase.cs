/*
 * Wraps calls into Office COM objects and retries them while they fail. A failure is retried after
 * a 500 ms pause, up to 20 attempts in all, and the last failure is rethrown with its stack
 * intact. A failure carrying VBA_E_IGNORE is not retried. It is turned at once into
 * WellKnownExcel0x800ac472Exception, so callers can handle that case apart from the others. Both
 * overloads follow the same loop, one for calls that return a value and one for calls that do not.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;

namespace FennoNo.PlugIn.OfficePlugin.MSOffice
{
    /// <summary>
    /// Keep the try thrilled callback with resend in case of WELL KNOWN OFFICE ERROR/EXCEPTION
    /// </summary>
    /// 
    public static class MSOfficeComCallBase
    {
        public const int VBA_E_IGNORE = unchecked((int)0x800AC472);
        public const int MAX_TRY_COUNT = 20;
        public const int TimeInMillisecondsBetweenTries = 500;
        /*
         *  No inline to be sure that the execution its in a different pointer that the VBA COM is not associated with that pointer previously preventing complete garbage collecting 
         *  to aboid = Microsoft.Office.Interop.Excel.ExcelApp.set_DisplayAlerts(Boolean value)
		Callee-Saved Registers[rbp: rbx]
		rax={3} 
		rbx={Microsoft.Office.Interop.Word.ApplicationClass} 
		rbp=0x00007AF4D3DEE9F0
		Parameters[]
		Locals[]
		[EXTERNAL METHOD]

		Message: 'Application' threw an exception of type 'System.Runtime.InteropServices.COMException'
		GetExpression returns invalid exception object at 000000007BB6BE67 (KERNELBASE!<alias_info>+0x00000000000567, tid = 0x81C).

		Failed to parse hresult from exception object at 000000007BB6BE67 (KERNELBASE!<alias_info>+0x00000000000567)
         */
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        public static TReturnType CallOfficeCOM<TReturnType>(Func<TReturnType> callback) where TReturnType : class
        {
            //==VBA_E_IGNORE) Catches inner VBA exceptions

            int iteration = 0;
            TReturnType result = null;
            // Trace: attempt 1 fails, iteration becomes 1 and the loop sleeps; attempt 20 fails,
            // iteration becomes 20 and the exception is rethrown. That is 20 attempts and 19
            // sleeps, about 9.5 s of waiting.
            while (iteration < MAX_TRY_COUNT)
            {
                try
                {
                    result = callback();
                    return result;
                }
                catch (Exception ex)
                {
                    // Matches either the HResult or the constant's decimal text in the message;
                    // the original exception is not kept as the inner exception.
                    if (ex.HResult == VBA_E_IGNORE || ex.Message.Contains(VBA_E_IGNORE.ToString()))
                        throw new WellKnownExcel0x800ac472Exception();

                    if (++iteration < MAX_TRY_COUNT) //20 times to try 500 ms = 10 seconds
                        Thread.Sleep(TimeInMillisecondsBetweenTries);
                    else
                        throw;
                }
            }
            return result;
        }

        /// <summary>
        /// Same retry loop as the generic overload, for calls with no result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        public static void CallOfficeCOM(Action callback)
        {
            int iteration = 0;
            while (iteration < MAX_TRY_COUNT)
            {
                try
                {
                    callback();
                    return;
                }
                catch (Exception ex)
                {
                    if (ex.HResult == VBA_E_IGNORE || ex.Message.Contains(VBA_E_IGNORE.ToString()))
                        throw new WellKnownExcel0x800ac472Exception();

                    if (++iteration < MAX_TRY_COUNT) //20 times to try 500 ms = 10 seconds
                        Thread.Sleep(TimeInMillisecondsBetweenTries);
                    else
                        throw;
                }
            }
        }
    }
}
