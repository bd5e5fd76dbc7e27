/*
 * Watches a configured folder for job files and sends them to one or two configured servers on a
 * background thread. Settings are read from the data store into the shared static Jparams, which
 * decides whether the worker threads run. Job files wait in a static priority queue, guarded by
 * LockObj, until SendJobsToServer takes them off it. The four auto-reset events in
 * SendJobsEventsHandle wake that thread, both for new work and for shutdown. StopProcessing sets
 * ShouldStop, signals an event and joins the threads.
 */
using System;
using System.IO;
using FennoNo.PlugIn.Common;
using FennoNo.PlugIn.Common.Interfaces;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.Threading;
using System.Linq;


namespace FennoNo.PlugIn.KissConnector
{
    public class KissConnector : ServiceWithSettings, IKissConnector
    {
        /// <summary>
        /// Shared by every thread that adds or takes jobs; each access to it goes through LockObj.
        /// </summary>
        public static PriorityQueue<ItemFileJob> FileToProcess;
        public static FileSystemWatcher Watcher = null;
        public static Object LockObj;
        public static volatile bool ShouldStop;
        public static ParameterizedThreadStart ParameterizedThreadProcessExistingFile = null;
        public static Thread TprocesJobToImageServer = null;
        public static Thread TprocessExistingFile = null;
        public static Thread TimageLogStatus = null;
        /// <summary>
        /// One AutoResetEvent per EventHandleType value, in enum order, so an enum value cast to
        /// int picks its event.
        /// </summary>
        static public EventWaitHandle[] SendJobsEventsHandle;
        public static JSettings Jparams;

        /// <summary>Index of each event in SendJobsEventsHandle.</summary>
        public enum EventHandleType
        {
            Resend_JobToImageServer,
            Restart_NoPrimaryServiceAvailable,
            Restart_NoSecondaryServiceAvailable,
            Restart_BothPrimaryAndSecondaryServicesAvailable
        }

        /// <summary>
        /// Each construction replaces the static queue, lock and events, so any earlier thread
        /// would lose its link to the new ones.
        /// </summary>
        public KissConnector()
        {
            FileToProcess = new PriorityQueue<ItemFileJob>();
            KissService.CurrentImageLogServer = 1;
            LockObj = new Object ();
            SendJobsEventsHandle = new EventWaitHandle[]{
                new AutoResetEvent (false),
                new AutoResetEvent (false),
                new AutoResetEvent (false),
                new AutoResetEvent (false)
            };
        }

        /// <summary>
        /// Worker loop that runs until ShouldStop is set. Items with TimetoProcess equal to
        /// DateTime.MinValue are sent at once. Any other item is sent only once 2 seconds have
        /// passed since its TimetoProcess. Each dequeued file is checked for readability. Readable
        /// files go to ProcessMetadataFile, and the rest are put back in the queue for a later
        /// pass.
        /// </summary>
        public static void SendJobsToServer()
        {
            bool readable = false;
            int lenFileToProcess = 0;
            while (ShouldStop == false)
            {
                ItemFileJob itemToProcess = new ItemFileJob();
                lock (LockObj)
                {
                    // The count is read under the lock because other threads enqueue at the same
                    // time.
                    lenFileToProcess = FileToProcess.Count();
                }
                if (lenFileToProcess > 0)
                {
                    lock (LockObj)
                    {
                        itemToProcess = FileToProcess.Peek();
                    }
                    if (itemToProcess.TimetoProcess == DateTime.MinValue)
                    {
                        lock (LockObj)
                        {
                            itemToProcess = FileToProcess.Dequeue();
                        }
                        readable = JobsFileUtilities.Helper.CanReadFile(itemToProcess.PathFile);
                    }
                    //wait with bound time to process file
                    else if ((DateTime.Now - itemToProcess.TimetoProcess).TotalSeconds >= 2.0)
                    {
                        lock (LockObj)
                        {
                            itemToProcess = FileToProcess.Dequeue();
                        }
                        readable = JobsFileUtilities.Helper.CanReadFile(itemToProcess.PathFile);
                    }
                    else
                    {
                    	// Sleeps only for the rest of the 2-second delay, or until any event is
                    	// set. For example, an item stamped 500 ms ago waits up to 1500 ms. The
                    	// item stays queued, so the loop peeks again.
                    	WaitHandle.WaitAny(SendJobsEventsHandle, Math.Max(0, (int) Math.Ceiling(2000.0 - (DateTime.Now - itemToProcess.TimetoProcess).TotalMilliseconds)));
                        continue; // the peeked item is still queued
                    }
                }
                else
                {
                    PluginAPI.Log("Thread to send jobs to KISS Server stopped. Empty Queue.", Log.ELogRecordType.Debug);
                    // Blocks with no timeout until any event is set. Shutdown relies on this, so
                    // StopProcessing must signal an event after setting ShouldStop.
                    WaitHandle.WaitAny(SendJobsEventsHandle);
                }
                if (readable)
                {
                    JobsFileUtilities.ProcessMetadataFile(itemToProcess);
                    readable = false;
                }
                else
                {
                    lock (LockObj)
                    {
                        // After a wake from the empty-queue wait, itemToProcess is the freshly
                        // built item. Only items whose PathFile is not empty go back in the queue.
                        if (itemToProcess.PathFile != string.Empty)
                        {
                            FileToProcess.Enqueue(itemToProcess);
                        }
                    }
                }
            }
            PluginAPI.Log("Thread to send jobs to KISS Server finished.", Log.ELogRecordType.Debug);
        }//end Send Job With TimeOut


        public override ServiceConfig GetServiceConfig()
        {
            var r = base.GetServiceConfig();
            // Adds PrintService to StartAfter so this service is started after it.
            r.StartAfter.Add("PrintService");
            return r;
        }

        public override void StartService()
        {
            base.StartService();
            // Applies the stored settings right away, so threads may start here and not only on a
            // later change.
            SettingsChanged(null);
        }

        public bool SettingsChanged(IEnumerable<string> parameters)
        {
            int id = DataStore.Begin();
            string prefix = "services.KissConnector.";
            string KISS = DataStore.GetKey<string>(id, prefix + "archiving.kiss.connection");
            string enabled = DataStore.GetKey<string>(id, prefix + "archiving.enable");
            string folder = DataStore.GetKey<string>(id, prefix + "archiving.folder");
            string connector = DataStore.GetKey<string>(id, prefix + "archiving.connector");
            string dataPath = DataStore.GetKey<string>(id, prefix + "dataPath");

            // The transaction is only used for reading, so it is rolled back, not committed.
            DataStore.Rollback(id);
            dynamic KISSConnection = JsonConvert.DeserializeObject<object>(KISS.ToString());
            JSettings wParam = new JSettings();
            //conver to boolean value
            wParam.Enabled = (enabled == "1") ? Convert.ToBoolean(0x01) : Convert.ToBoolean(0x00);
            wParam.Folder = folder;
            wParam.Connector = connector;
            wParam.PrimaryAddr = (string)KISSConnection["servers"][0]["address"];
            wParam.PrimaryPort = ((int)KISSConnection["servers"][0]["port"]).ToString();
            wParam.ResendTimeout = Convert.ToInt32((string) KISSConnection["resendTimeout"]);
            // Jparams refers to the same object as wParam, so the secondary server fields and
            // folder set below also show through Jparams.
            Jparams = wParam;
            //se existe um segundo servidor configurado
            if ((KISSConnection["servers"].Count > 1) && (KISSConnection["servers"][1]["port"] != null))
            {
                wParam.SecondaryAddr = (string)KISSConnection["servers"][1]["address"];
                wParam.SecondaryPort = ((int)KISSConnection["servers"][1]["port"]).ToString();
            }
            else
            {
                wParam.SecondaryAddr = string.Empty;
                wParam.SecondaryPort = string.Empty;
            }

            //Convert env variables in real physical Path
            wParam.Folder = wParam.Folder.Replace("%app%", dataPath);

            if ((Jparams.Enabled) && (Jparams.Connector == "kiss"))
            {
                if (!System.IO.Directory.Exists(Jparams.Folder))
                {
		    PluginAPI.Log("Folder don't exist", Log.ELogRecordType.Warning);
                    // Returns true without starting or stopping anything, so threads that are
                    // already running keep going.
                    return true;
                }

                if (Watcher != null)
                {
                    Watcher.Path = Jparams.Folder;
                }

                // New threads start only if none has run yet or the last one has stopped. A
                // settings change while the worker is running does not start a second one.
                if ((TprocesJobToImageServer == null) || (TprocesJobToImageServer.ThreadState == ThreadState.Stopped))
                {
                    ShouldStop = false;
                    TprocesJobToImageServer = new Thread(SendJobsToServer);
                    TprocesJobToImageServer.Start();

                    ParameterizedThreadProcessExistingFile = new ParameterizedThreadStart(JobsFileUtilities.ProcessExistingFile);
                    TprocessExistingFile = new Thread(ParameterizedThreadProcessExistingFile);
                    TprocessExistingFile.Start(Jparams.Folder);
                    // Runs after both threads have started, on the calling thread.
                    JobsFileUtilities.CheckFolder(Jparams.Folder);
                }
            }
            else
            {
                // Archiving that is disabled, or a connector other than "kiss", stops the running
                // threads.
                StopProcessing();
            }
            return true;
        }

        public override void StopService()
        {
            base.StopService();
            StopProcessing();
        }

        /// <summary>
        /// Does nothing if the worker thread was never created.
        /// </summary>
        private static void StopProcessing()
        {
            {
                // Close all threads
                if (TprocesJobToImageServer != null)
                {
                    ShouldStop = true;
// Any event wakes the worker from WaitAny, so it sees ShouldStop and leaves its loop.
SendJobsEventsHandle[(int)EventHandleType.Restart_NoPrimaryServiceAvailable].Set();
                    TprocesJobToImageServer.Join();
                    if (TimageLogStatus != null)
                    {
                        // Waits at most 500 ms for the status thread.
                        TimageLogStatus.Join(500);
                    }
                    Watcher.EnableRaisingEvents = false;
                    PluginAPI.Log("Stopped", Log.ELogRecordType.Trace);
                }
            }
        }

        /// <summary>
        /// Passes the call to KissService and logs the result.
        /// </summary>
        public JKISSSettings GetKISSSettings()
        {
            JKISSSettings p = KissService.GetKISSSettings();
            PluginAPI.Log("getKISSSettings() return:" + p.ToString(), Log.ELogRecordType.Debug);
            return (p);
        }

        /// <summary>
        /// Asks KissService for the settings of the given address and port, and logs the result.
        /// </summary>
        public JKISSSettings CheckServerStatus(string address, string port)
        {
            JKISSSettings p = KissService.GetKissSettingsAux(address, port);
            PluginAPI.Log("checkServerStatus() return:" + p.ToString(), Log.ELogRecordType.Debug);
            return (p);
        }

        /// <summary>
        /// Settings changes from the base class follow the same path as at startup.
        /// </summary>
        protected override void OnSettingsChanged(IEnumerable<string> changedSettings)
        {
            SettingsChanged(changedSettings);
        }
    }
}
