/*
 * Tracks the process ids of an external application by name so that hung instances can be killed.
 * StartCaptureProcessByNameSync snapshots the ids already running under a name.
 * StopCaptureAndGetPID rescans and keeps only the ids that are new since the snapshot, so the
 * caller learns which instance it started. CapterByHwnd adds the owner of a window instead.
 * KillByPids then waits for and kills whatever PIDS holds. Dispose, ReleaseSemaphore and
 * StopCaptureAndGetPID share _disposeLocker and the release flags, so these calls do not
 * interleave.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using static System.Threading.Mutex;
using Semaphore = System.Threading.Semaphore;

namespace FennoNo.PlugIn.OfficePlugin.Utils
{
    /*
       Processes Managment like A Process Starter and A Process Save Terminator For APPS like LibreOffice
    */
    public class ProcessControl : IDisposable
    {
        /// <summary>
        /// Writes the id of the process that owns the window into lpdwProcessId; CapterByHwnd
        /// ignores the int return value.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern int GetWindowThreadProcessId(
            [System.Runtime.InteropServices.In]IntPtr hWnd,
             out int lpdwProcessId
         );

#region Public Static

        //Flags
        public const int NotFoundPID = -1;
        public const int MultipleNewInstancesPID = -2;
        public const int DisposedObject = -3;

        /// <summary>
        /// Gets the process path in disk
        /// </summary>
        /// <param name="pid">The id of the process to be searched in system processes</param>
        /// <returns></returns>
        public static string ProcessPathById(int pid) => Process.GetProcessById(pid)?.MainModule?.FileName;

#endregion

#region Public Properties

        public string ProcessName { get; set; }

        /// <summary>
        /// Holds either a read-only view over _notReadOnlyPIDS or the list of new ids set by
        /// StopCaptureAndGetPID; KillByPids kills whatever it holds at call time.
        /// </summary>
        public IReadOnlyList<int> PIDS { get; private set; } 

        public int MillisecondsTimeOut { get; private set; }

        /// <summary>
        /// Only a value above zero makes the constructor create the semaphore and lets
        /// ReleaseSemaphore act.
        /// </summary>
        public int SimultaneouseProcessesLimit { get; private set; }
#endregion

#region Private Internal
        
        /// <summary>
        /// Guards _isDisposed and the release flags, so a release cannot run on an object that
        /// Dispose is tearing down.
        /// </summary>
        private readonly object _disposeLocker = new object();
        private List<int> _notReadOnlyPIDS;
        private bool _isDisposed = false;
        /// <summary>
        /// Both flags start true, so the release paths skip unless something marks the mutex or
        /// semaphore as held.
        /// </summary>
        private bool _isMutexReleased = true;
        private bool _isSemaphoreReleased = true;
        //https://docs.microsoft.com/en-us/dotnet/standard/threading/mutexes
        private Mutex _mutex;
        private Semaphore _semaphore;
        /// <summary>
        /// Snapshot of the ids running when capture began; only StartCaptureProcessByNameSync fills
        /// it.
        /// </summary>
        private HashSet<int> _pidsSet;
        private bool _capturing;

        /// <summary>
        /// The mutex is not initially owned and is shared by name; the semaphore, shared by name
        /// too, has as many slots as the limit.
        /// </summary>
        protected ProcessControl(string processName, int millisecodsTimeOut, int simultaneouseProcessesLimit)
        {
            this.ProcessName = processName;
            this.MillisecondsTimeOut = millisecodsTimeOut;
            this.SimultaneouseProcessesLimit = simultaneouseProcessesLimit;
            _notReadOnlyPIDS = new List<int>();
            PIDS = _notReadOnlyPIDS.AsReadOnly();
            var sharedName = Path.GetFileNameWithoutExtension(processName);
            _mutex = new Mutex(false, "ProcessControl.Mutex." + sharedName);
            if(simultaneouseProcessesLimit>0) _semaphore = new Semaphore(simultaneouseProcessesLimit, simultaneouseProcessesLimit, "ProcessControl.Semaphore." + sharedName);
        }
#endregion

        /// <summary>
        /// Take the snapshot before launching the application, then call StopCaptureAndGetPID once
        /// it has started.
        /// </summary>
        public static ProcessControl StartCaptureProcessByNameSync(string processName, int millisecondsTimeOut, int simultaneouseProcessesLimit = 0)
        {
            var controll = new ProcessControl(processName, millisecondsTimeOut, simultaneouseProcessesLimit);
            try
            {
                if (!controll.WaitForHandles(true))
                {
                    controll.Dispose();
                    return null;
                }
                controll._capturing = true;
                var pids = GetPIDsOfProcessName(processName);
                controll._pidsSet = new HashSet<int>(pids);
                return controll;
            }
            catch (AbandonedMutexException)
            {
                // An abandoned mutex is owned by this thread once the wait returns.
                controll._isMutexReleased = false;
                controll?.Dispose();
            }
            return null;
        }

        /// <summary>
        /// No snapshot is taken and _capturing stays false, so StopCaptureAndGetPID returns
        /// DisposedObject here; ids come from CapterByHwnd.
        /// </summary>
        public static ProcessControl StartLimitByProcessName(string processName, int milllisecondsTimeOut, int simultaneouseProcessesLimit = 0)
        {
            var controll = new ProcessControl(processName, milllisecondsTimeOut, simultaneouseProcessesLimit);
            try
            {
                if (!controll.WaitForHandles(false))
                {
                    controll.Dispose();
                    return null;
                }
                return controll;
            }
            catch (AbandonedMutexException)
            {

            }
            return null;
        }

        private bool WaitForHandles(bool takeMutex)
        {
            if (_semaphore != null)
            {
                if (!_semaphore.WaitOne(MillisecondsTimeOut)) return false;
                _isSemaphoreReleased = false;
            }
            if (takeMutex)
            {
                if (!_mutex.WaitOne(MillisecondsTimeOut)) return false;
                _isMutexReleased = false;
            }
            return true;
        }

        /// <summary>
        /// Captures a process id of the given process
        /// </summary>
        /// <param name="hwnd">Hwnd to let Windows know which process to get the PID for</param>
        /// <returns></returns>
        public int CapterByHwnd(IntPtr hwnd)
        {
            GetWindowThreadProcessId(hwnd, out var pid);
            // Duplicates are not filtered, and rewrapping replaces any list that
            // StopCaptureAndGetPID stored in PIDS.
            _notReadOnlyPIDS.Add(pid);
            PIDS = _notReadOnlyPIDS.AsReadOnly();
            return pid;
        }

        public int StopCaptureAndGetPID()
        {
            int[] pids;
            lock (_disposeLocker)
            {
                if (_isDisposed || !_capturing) return DisposedObject; //there is no sense to call the stop capture if it was not start, or if the _mutex has been disposed

                // Clearing the flag first makes a second call return DisposedObject instead of
                // rescanning.
                _capturing = false;

                //Get All Processes needed
                pids = GetPIDsOfProcessName(this.ProcessName);

                //Check if mutex is already released
                if (!_isMutexReleased)
                {
                    //! Only the calling thread can release a mutex. Because the mutex is capturing all process with name and hold other threads effectively scanning process
                    _mutex.ReleaseMutex();
                    _isMutexReleased = true;
                }
            }
            //Store pids
            PIDS = pids.Except(_pidsSet).ToList();

            //check for one element in enumerable
            if (PIDS.Count == 0) return NotFoundPID;
            // When two or more instances are new, PIDS keeps all of them, so KillByPids can still
            // kill them.
            if (PIDS.Count > 1) return MultipleNewInstancesPID;
            //else we have only one
            return PIDS[0];
        }

        /// <summary>
        /// Releasing the semaphore no matter the state or the amount of threads awaiting, this is a FORCE release
        /// </summary>
        public void ReleaseSemaphore()
        {
            lock (_disposeLocker)
            {
                // Does nothing once disposed, already released, or when no semaphore was
                // configured.
                if (_isDisposed || _isSemaphoreReleased || SimultaneouseProcessesLimit <= 0) return;
                //mark as true already in any scenario
                _isSemaphoreReleased = true;
                var semaphore = this._semaphore;
                semaphore?.Release();//don't care if are awaiting
            }
        }

        public void Dispose()
        {
            lock (_disposeLocker)
            {
                if (_isDisposed) return;
                _isDisposed = true;
                
                // Exchange leaves the field null, so a later ReleaseSemaphore call sees no
                // semaphore.
                var semaphore = Interlocked.Exchange(ref _semaphore, null);
                if (semaphore != null)
                {
                    if (!_isSemaphoreReleased)
                    {
                        // Releasing before disposing frees any thread still blocked on the
                        // semaphore.
                        semaphore.Release();//Release for the waiting instances even if task cancel
                        _isSemaphoreReleased = true;
                    }
                    semaphore.Dispose();
                }

                var mutex = Interlocked.Exchange(ref _mutex, null);
                if (mutex != null)
                {
                    if (!_isMutexReleased)
                    {
                        mutex.ReleaseMutex(); //we should not wait to dispose the object allocating resources until unlock it
                        _isMutexReleased = true;
                    }
                    mutex.Dispose();
                }
            }
        }

        /// <summary>
        /// Strips the directory and extension, so both "C:\dir\app.exe" and "app" look up processes
        /// named "app".
        /// </summary>
        public static int[] GetPIDsOfProcessName(string processName)
            => Process.GetProcessesByName(Path.GetFileNameWithoutExtension(processName)).Select(x => x.Id).ToArray();

        public void KillByPids()
        {
            foreach (int pid in PIDS)
            {
                // Every exception is swallowed, so an id that has already exited or cannot be
                // killed is skipped and the loop goes on.
                try
                {
                    KillProcessByIdIfExists(pid, MillisecondsTimeOut);
                }
                catch
                {
                }
            }
        }

        public static void KillProcessByIdIfExists(int id, int millisecondsTimeOut)
        {

            // GetProcessById throws when no process has this id; KillByPids catches that.
            using (Process process = Process.GetProcessById(id))
            if (process != null)
            {
                // Gives the process up to millisecondsTimeOut to exit on its own before Kill.
                process.WaitForExit(millisecondsTimeOut);
                process.Kill();
            }
        }
    }
}
