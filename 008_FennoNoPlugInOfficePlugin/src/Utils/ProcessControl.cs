/*
 * Tracks the processes an office application starts, so they can be found, checked and killed
 * afterwards. One route snapshots the PIDs of a process name in StartCaptureProcessByNameSync,
 * lets the caller start the application, then diffs a new snapshot in StopCaptureAndGetPID. The
 * other route maps a window handle to its owning PID through CapterByHwnd. Both fill CapturedPIDS,
 * which the running-process and path views and KillCapturedProcesses read. Dispose and the stop
 * and release methods share one lock and flags, so each handle is released and disposed at most
 * once.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using Sellerex.Extensions;

namespace FennoNo.PlugIn.OfficePlugin.Utils;

public class ProcessControl : IDisposable
{
    [DllImport("user32.dll")]
    public static extern int GetWindowThreadProcessId(IntPtr hWnd, out int lpdwProcessId);

    /// <summary>
    /// Negative sentinel results of StopCaptureAndGetPID, which cannot clash with real PIDs because
    /// those are never negative.
    /// </summary>
    public const int NotFoundPID = -1;
    public const int MultipleNewInstancesPID = -2;
    public const int DisposedObject = -3;

    public static Process? ProcessById(int pid)
    {
        try
        {
            // GetProcessById throws ArgumentException when no process has that id, which is turned
            // into null here.
            return Process.GetProcessById(pid);
        }
        catch (ArgumentException)
        {
            return null;
        }
    }

    public static string? ProcessPathById(int pid) => ProcessById(pid).Path();
    
    public string ProcessName { get; set; }

    public IReadOnlyList<int> CapturedPIDS { get; private set; }

    public int MillisecondsTimeOut { get; private set; }

    public int SimultaneouseProcessesLimit { get; private set; }

    /// <summary>
    /// Looks each PID up again every time it is enumerated, skipping PIDs that no longer exist or
    /// have exited.
    /// </summary>
    public IEnumerable<Process> CapturedProcessesStillRunning
    {
        get
        {
            foreach (var pid in CapturedPIDS)
            {
                var process = ProcessById(pid);
                if (process?.HasExited == false)
                {
                    yield return process;
                }
            }
        }
    }

    public IEnumerable<string> CapturedProcessesPaths
    {
        get
        {
            foreach (var process in CapturedProcessesStillRunning)
            {
                var path = process.Path();
                if (path != null)
                {
                    yield return path;
                }
            }
        }
    }

    /// <summary>
    /// Backing list for CapturedPIDS when PIDs are added by window handle.
    /// </summary>
    private List<int> _notReadOnlyPIDS;

    private readonly object _disposeLocker = new object();
    /// <summary>
    /// True means nothing is held, which lets Dispose and ReleaseSemaphore skip the release call.
    /// </summary>
    private bool _isMutexReleased = true;
    private bool _isSemaphoreReleased = true;
    private bool _isDisposed = false;
    private Mutex? _mutex;
    private Semaphore? _semaphore;
    private HashSet<int>? _pidsSet;
    private bool _capturing;

    /// <summary>
    /// The mutex starts unowned and is shared by name; a semaphore sized by the limit exists only
    /// when a positive limit is given.
    /// </summary>
    protected ProcessControl(string processName, int millisecodsTimeOut, int simultaneouseProcessesLimit)
    {
        ProcessName = processName;
        MillisecondsTimeOut = millisecodsTimeOut;
        SimultaneouseProcessesLimit = simultaneouseProcessesLimit;

        _notReadOnlyPIDS = new List<int>();
        CapturedPIDS = _notReadOnlyPIDS.AsReadOnly();

        var sharedName = Path.GetFileNameWithoutExtension(processName);
        _mutex = new Mutex(false, "ProcessControl.Mutex." + sharedName);

        if (simultaneouseProcessesLimit > 0)
            _semaphore = new Semaphore(simultaneouseProcessesLimit, simultaneouseProcessesLimit, "ProcessControl.Semaphore." + sharedName);
    }

    public static ProcessControl? StartCaptureProcessByNameSync(string processName, int millisecondsTimeOut, int simultaneouseProcessesLimit = 0)
    {
        ProcessControl? pc = null;
            
        try
        {
            pc = new ProcessControl(processName, millisecondsTimeOut, simultaneouseProcessesLimit);
            if (!pc.WaitForHandles(true))
            {
                pc.Dispose();
                return null;
            }

            // Records the PIDs already running under the name; the caller then starts the
            // application and calls StopCaptureAndGetPID to find what appeared.
            pc._capturing = true;
            int[] array = GetPIDsOfProcessName(processName);

            pc._pidsSet = new HashSet<int>(array);

            return pc;
        }
        catch (AbandonedMutexException )
        {
            // On AbandonedMutexException the partly built object is disposed and null is returned.
            if (pc != null)
                pc._isMutexReleased = false;
            pc?.Dispose();
        }
            
        return null;
    }

    public static ProcessControl? StartLimitByProcessName(string processName, int milllisecondsTimeOut, int simultaneouseProcessesLimit = 0)
    {
        ProcessControl? pc = null;

        try
        {
            // No snapshot is taken and _capturing stays false, so StopCaptureAndGetPID returns
            // DisposedObject for this object.
            pc = new ProcessControl(processName, milllisecondsTimeOut, simultaneouseProcessesLimit);
            if (!pc.WaitForHandles(false))
            {
                pc.Dispose();
                return null;
            }

            return pc;
        }
        catch (AbandonedMutexException exc)
        {
        }
        return null;
    }

    private bool WaitForHandles(bool takeMutex)
    {
        if (_semaphore != null)
        {
            if (!_semaphore.WaitOne(MillisecondsTimeOut))
                return false;
            _isSemaphoreReleased = false;
        }

        if (takeMutex)
        {
            if (!_mutex!.WaitOne(MillisecondsTimeOut))
                return false;
            _isMutexReleased = false;
        }

        return true;
    }

    public int CapterByHwnd(IntPtr hwnd)
    {
        // Fills PID with the id of the process that owns the window.
        GetWindowThreadProcessId(hwnd, out var PID);

        this._notReadOnlyPIDS.Add(PID);
        // Reassigning here replaces any list that StopCaptureAndGetPID set with this backing list.
        CapturedPIDS = _notReadOnlyPIDS.AsReadOnly();

        return PID;
    }

    /// <summary>
    /// Stop capturing and free mutex. It returns captured process id or NotFoundPID, or MultipleNewInstancesPID or DisposedObject
    /// </summary>
    /// <returns></returns>
    public int StopCaptureAndGetPID()
    {
        int[] array;
        lock (_disposeLocker)
        {
            // A second call also lands here, because the first call clears _capturing.
            if (_isDisposed || !_capturing)
            {
                return DisposedObject;
            }
            _capturing = false;
            array = GetPIDsOfProcessName(ProcessName);

            if (!_isMutexReleased)
            {
                _mutex.ReleaseMutex();
                _isMutexReleased = true;
            }
        }

        // Example: before {100, 200}, after {100, 200, 340} gives [340] and returns 340; after
        // {100} gives an empty list and NotFoundPID; two new ids give MultipleNewInstancesPID
        // while CapturedPIDS keeps both for killing.
        CapturedPIDS = array.Except(_pidsSet).ToList();

        if (CapturedPIDS.Count == 0)
        {
            return NotFoundPID;
        }

        if (CapturedPIDS.Count > 1)
        {
            return MultipleNewInstancesPID;
        }

        // ReSharper disable once InconsistentlySynchronizedField
        return CapturedPIDS[0];
    }

    /// <summary>
    /// Release semaphore, if it is used.
    /// </summary>
    public void ReleaseSemaphore()
    {
        lock (_disposeLocker)
        {
            // Releases at most once, and only when a limit was set and the object is still live.
            if (!_isDisposed && !_isSemaphoreReleased && SimultaneouseProcessesLimit > 0)
            {
                _isSemaphoreReleased = true;
                var semaphore = _semaphore;
                semaphore?.Release();
            }
        }
    }

    public void Dispose()
    {
        // Idempotent: the flag set under the lock makes later calls return at once.
        lock (_disposeLocker)
        {
            if (_isDisposed)
            {
                return;
            }
            _isDisposed = true;

            //semaphore
            var semaphore = _semaphore;
            if (semaphore != null)
            {
                // Fields are nulled before disposal so other paths see no handle.
                _semaphore = null;
                if (!_isSemaphoreReleased)
                {
                    semaphore.Release();
                    _isSemaphoreReleased = true;
                }
                semaphore.Dispose();
            }

            //mutex
            var mutex = _mutex;
            if (mutex != null)
            {
                _mutex = null;

                if (!_isMutexReleased)
                {
                    mutex.ReleaseMutex();
                    _isMutexReleased = true;
                }

                mutex.Dispose();
            }
        }
    }

    public static int[] GetPIDsOfProcessName(string processName)
    {
        // Strips directory and extension, so "C:\\Apps\\WINWORD.EXE" and "WINWORD" both query
        // processes named WINWORD.
        var processes = Process.GetProcessesByName(Path.GetFileNameWithoutExtension(processName));
        return processes.Select(x => x.Id).ToArray();
    }

    public void KillCapturedProcesses(int waitForExitMilliseconds = 5000)
    {
        // Each process gets up to waitForExitMilliseconds to exit by itself before Kill; with
        // three processes and the default 5000 this can take up to 15 seconds.
        foreach (var process in CapturedProcessesStillRunning)
        {
            using (process)
            {
                process.WaitForExit(waitForExitMilliseconds);
                process.Kill();
            }
        }
    }
}
