/*
 * Switches the Windows default printer and runs a callback while a named mutex is held. Other code
 * using the same mutex name cannot change the default printer between the switch and the printing
 * done inside the callback. Callers go through SetDefaultPrinterAndRun, which first checks that
 * the printer is installed and then hands off to the locked section.
 */
using System;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Threading;

namespace FennoNo.PlugIn.OfficePlugin.Utils;

/// <summary>
/// Represents control arround default printer.
/// </summary>
[SupportedOSPlatform("windows")]
public class PrinterControl
{
    [DllImport("winspool.drv", CharSet = CharSet.Auto, SetLastError = true)]
    protected static extern bool SetDefaultPrinter(string print);

    /// <summary>
    /// Stores the timeout given at construction; the static methods take their own timeout argument
    /// instead.
    /// </summary>
    public int MillisecondsTimeout { get; }
    public PrinterControl(int millisecondsTimeout)
    {
        MillisecondsTimeout = millisecondsTimeout;
    }

    /// <summary>
    /// Sets the default printer.
    /// </summary>
    /// <param name="printerName">Name of the printer.</param>
    /// <param name="millisecondsTimeout">The milliseconds timeout.</param>
    /// <param name="callBack">Callback.</param>
    /// <exception cref="System.Exception">Printer " + printerName + " not found</exception>
    public static void SetDefaultPrinterAndRun(string printerName, int millisecondsTimeout, Action callBack)
    {
        ValidatePrinter(printerName);
        SetDefaultPrinterInternalAndCallBack(printerName, millisecondsTimeout, callBack);
    }

    /// <summary>
    /// Sets the default printer internal and run callback. This method is synchronized and mutexex are used.
    /// </summary>
    /// <param name="printerName">Name of the printer.</param>
    /// <param name="millisecondsTimeout">The milliseconds timeout.</param>
    /// <param name="callBack">Callback.</param>
    protected static void SetDefaultPrinterInternalAndCallBack(string printerName, int millisecondsTimeout, Action callBack)
    {
        // Opens the mutex by name, or creates it, so separate processes using this name contend
        // for one lock.
        using var printMutex = GetPrintMutex(millisecondsTimeout);
        // Waits at most millisecondsTimeout for the lock before switching the printer.
        if (!printMutex.WaitOne(millisecondsTimeout))
        {
            throw new TimeoutException("Printer lock not acquired within " + millisecondsTimeout + " ms");
        }
        try
        {
            // A new PrinterSettings reports the current default printer, so the system call is made
            // only when the default actually differs.
            if (new PrinterSettings().PrinterName != printerName && !SetDefaultPrinter(printerName))
            {
                throw new Win32Exception(Marshal.GetLastWin32Error());
            }
            // The callback runs while the lock is still held, so its printing goes to the printer set
            // just above.
            callBack.Invoke();
        }
        finally
        {
            printMutex.ReleaseMutex();
        }
    }

    /// <summary>
    /// Exact, case-sensitive match against the installed printer names.
    /// </summary>
    public static bool IsExistPrinter(string printerName)
        => PrinterSettings.InstalledPrinters.OfType<string>().Any(x => x == printerName);

    public static void ValidatePrinter(string printerName)
    {
        if (!IsExistPrinter(printerName))
        {
            throw new Exception("Printer "+ printerName +" not found");
        }
    }

    private static Mutex GetPrintMutex(int millisecondsTimeout)
    {
        if (!Mutex.TryOpenExisting("FennoNo_DefaultPrinter", out var printMutex))
        {
            // Created with initiallyOwned false, so the caller takes ownership only through
            // WaitOne.
            printMutex = new(false, "FennoNo_DefaultPrinter");
        }

        return printMutex;
    }
}
