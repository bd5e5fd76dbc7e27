/*
 * Switches the system default printer and runs a callback while holding a named mutex, so
 * concurrent callers in the same session do not change the default under each other.
 * SetDefaultPrinterAndRun first checks that the printer is installed, then locks, sets the default
 * and runs the callback.
 */
using System;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Threading;
#pragma warning disable 1591
namespace FennoNo.PlugIn.OfficePlugin.Utils
{
    public class PrinterControl
    {
        [DllImport("winspool.drv", CharSet = CharSet.Auto, SetLastError = true)]
        protected static extern bool SetDefaultPrinter(string print);

        public int MillisecondsTimeout { get; }

        public PrinterControl(int millisecondsTimeout) => MillisecondsTimeout = millisecondsTimeout;


        public static void SetDefaultPrinterAndRun(string printerName, int millisecondsTimeout, Action callBack)
        {
            ValidatePrinter(printerName);
            SetDefaultPrinterInternalAndCallBack(printerName, millisecondsTimeout, callBack);
        }



        protected static void SetDefaultPrinterInternalAndCallBack(string printerName, int millisecondsTimeout, Action callBack)
        {
            using (var mutex = GetPrintMutex(millisecondsTimeout))
            {
                // The callback runs only when the mutex is owned; a timed-out wait throws.
                bool acquired = mutex.WaitOne(millisecondsTimeout);
                if (!acquired) throw new TimeoutException("Timed out waiting for the printer mutex");
                try
                {
                    var printerSettings = new PrinterSettings();
                    // A new PrinterSettings reports the current default printer, so the system
                    // call is skipped when it already matches.
                    if (printerSettings.PrinterName != printerName && !SetDefaultPrinter(printerName)) throw new Win32Exception(Marshal.GetLastWin32Error());
                    callBack();
                }
                finally
                {
                    // Only an owned mutex may be released; ReleaseMutex on an unowned one throws.
                    if (acquired) mutex.ReleaseMutex();
                }
            }
        }


        #region private and Statics

        /// <summary>
        /// Exact, case-sensitive comparison against the installed printer names.
        /// </summary>
        public static bool IsExistPrinter(string printerName)
            => PrinterSettings.InstalledPrinters.OfType<String>().Any(x => x == printerName);

        public static void ValidatePrinter(string printerName)
        {
            if (!IsExistPrinter(printerName)) throw new Exception("Printer " + printerName + " not found");
        }

        //You use the same name in different processes to get a handle to the same mutex. 
        //Find the global named mutex or create it if it doesnt exist
        static Mutex GetPrintMutex(int millisecondsTimeout)
        {
            Mutex printerMutex;
            // The name has no Global\ prefix, so the mutex is shared only within the caller's
            // session; the Mutex constructor also opens it if another process creates it first.
            if (!Mutex.TryOpenExisting("FennoNo_DefaultPrinter", out printerMutex))
                printerMutex = new Mutex(false, "FennoNo_DefaultPrinter");
            return printerMutex;
        }
    }
    #endregion
}
