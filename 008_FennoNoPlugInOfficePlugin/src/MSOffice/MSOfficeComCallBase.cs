/*
 * Retries an office automation call that throws, pausing between attempts, up to a fixed number of
 * tries. An error carrying VBA_E_IGNORE, found either in HResult or as the decimal code inside the
 * message, is not retried and turns at once into WellKnownExcel0x800ac472Exception. Any other
 * error that persists through the last attempt is rethrown as is.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Threading;

namespace FennoNo.PlugIn.OfficePlugin.MSOffice;

public static class MSOfficeComCallBase
{
    public const int VBA_E_IGNORE = -2146777998;
    public const int MAX_TRY_COUNT = 20;
    public const int TimeInMillisecondsBetweenTries = 500;

    [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
    public static TReturnType? CallOfficeCOM<TReturnType>(Func<TReturnType?> callback) where TReturnType : class
    {
        int tryCount = 0;
        TReturnType? retVal = default;
        while (tryCount < MAX_TRY_COUNT)
        {
            try
            {
                retVal = callback();
                break;
            }
            catch (Exception exc)
            {
                // Matching the message text as well catches wrappers whose HResult differs but
                // whose message carries the code.
                if (exc.HResult == VBA_E_IGNORE || exc.Message.Contains(VBA_E_IGNORE.ToString()))
                {
                    throw new WellKnownExcel0x800ac472Exception();
                }
                  
                // With 20 tries and 500 ms pauses, the call is attempted 20 times with 19 sleeps,
                // about 9.5 seconds of waiting before the last error is rethrown.
                if (++tryCount < MAX_TRY_COUNT)
                {
                    Thread.Sleep(TimeInMillisecondsBetweenTries);
                }
                else
                {
                    // A bare throw keeps the original exception and its stack trace.
                    throw;
                }
            }
        }
        // Null only when the callback itself returned null, because the loop otherwise ends by
        // break or by throwing.
        return retVal;
    }

    [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
    public static void CallOfficeCOM(Action callback)
    {
        int tryCount = 0;
        while (tryCount < MAX_TRY_COUNT)
        {
            try
            {
                callback();
                break;
            }
            catch (Exception exc)
            {
                if (exc.HResult == VBA_E_IGNORE || exc.Message.Contains(VBA_E_IGNORE.ToString()))
                {
                    throw new WellKnownExcel0x800ac472Exception();
                }

                // Same retry count and delay as the generic overload.
                if (++tryCount < MAX_TRY_COUNT)
                {
                    Thread.Sleep(TimeInMillisecondsBetweenTries);
                }
                else
                {
                    throw;
                }
            }
        }
    }
}
