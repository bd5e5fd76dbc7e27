/*
 * Turns job metadata XML files in per-job folders into device job logs sent to a primary or
 * secondary Kiss log server, then deletes or quarantines each job's files. CheckFolder's watcher
 * and ProcessExistingFile wrap each job-*.xml path in an ItemFileJob and enqueue it on
 * KissConnector.FileToProcess under KissConnector.LockObj. They set the Resend_JobToImageServer
 * event when KissConnector.TprocesJobToImageServer is waiting. ProcessMetadataFile handles one
 * ItemFileJob: it parses the XML through XmlJobMetadataToObject and moves jobs without device
 * parameters to InvalidJobs. It requeues jobs whose PDFs are not ready or not fully sent, and
 * deletes jobs once every PDF is sent. Shared state is the queue, the lock object, the event
 * handles and KissService.CurrentImageLogServer.
 */
using System.Collections.Generic;
using System.Threading;
using System.Xml;
using Newtonsoft.Json;
using System.Linq;
using System.IO;
using System;

namespace FennoNo.PlugIn.KissConnector
{
    /// <summary>
    /// Has no instance members, so all shared state it touches lives on KissConnector and
    /// KissService.
    /// </summary>
    public class JobsFileUtilities
    {
        /// <summary>
        /// Holds the file-lock probe used before a job's PDFs are sent.
        /// </summary>
        internal static class Helper
        {
            /// <summary>
            /// The share violation error code
            /// </summary>
            public const int ERROR_SHARING_VIOLATION = 32;

            /// <summary>
            /// The lock violation error code
            /// </summary>
            public const int ERROR_LOCK_VIOLATION = 33;

            /// <summary>
            /// Returns false when the file does not exist, or when opening it for exclusive
            /// read-write access fails with a sharing or lock violation. Returns true when the open
            /// succeeds or fails with any other IOException. Exceptions that are not IOException,
            /// such as UnauthorizedAccessException, are not caught here.
            /// </summary>
            internal static bool CanReadFile(string filePath)
            {
                try
                {
                    if (File.Exists(filePath))
                    {
                        // FileShare.None makes the open fail while any other handle has the file
                        // open, which is what the probe tests for. The stream is disposed at once,
                        // so the check keeps no handle.
                        using (File.Open(filePath, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                        {

                            return true;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                catch (IOException ex)
                {
                    if (IsFileLocked(ex))
                    {

                        return false;
                    }
                }
                // Reached only after an IOException that is not a sharing or lock violation, and
                // such a file is treated as readable.
                return true;
            }

            private static bool IsFileLocked(Exception exception)
            {
                // GetHRForException returns the HRESULT, and masking with (1 << 16) - 1, that is
                // 0xFFFF, keeps the low 16 bits, where a Win32 error code is carried. For example
                // 0x80070020 & 0xFFFF gives 0x20, which is 32, a sharing violation.
                int errorCode = System.Runtime.InteropServices.Marshal.GetHRForException(exception) & ((1 << 16) - 1);
                return errorCode == ERROR_SHARING_VIOLATION || errorCode == ERROR_LOCK_VIOLATION;
            }
        }

        /// <summary>
        /// Processes one queued job in one of three ways: quarantine it, requeue it, or send its
        /// PDFs and delete it. It can block with no timeout in WaitHandle.WaitAny when neither log
        /// server answers. Every requeue is made under KissConnector.LockObj.
        /// </summary>
        public static void ProcessMetadataFile(ItemFileJob itJob)
        {
            XmlDocument doc = new XmlDocument();
            // XmlDocument.Load throws on a missing or malformed file, and nothing in this method
            // catches that, so it reaches the caller.
            doc.Load(itJob.PathFile);
            JobMetadata jobMetadataDescription = XmlJobMetadataToObject(doc);
            string jobFolder = Path.GetDirectoryName(itJob.PathFile);
            // Every listed file must resolve inside the job folder. Files that do not are dropped
            // from the list and DeviceJobParams is cleared, which sends the job down the MoveJob
            // path below.
            if (jobMetadataDescription.Files.Any(f => !IsInJobFolder(jobFolder, f)))
            {
                PluginAPI.Log(itJob.PathFile + ": the job metadata lists files outside the job folder.", Log.ELogRecordType.Error);
                jobMetadataDescription.Files = jobMetadataDescription.Files.Where(f => IsInJobFolder(jobFolder, f)).ToList();
                jobMetadataDescription.DeviceJobParams = null;
            }
            // DeviceJobParams is null when XmlJobMetadataToObject could not build it, or after the
            // folder check above. Build failures include missing data, a parse failure and a job
            // type other than print, copy or scan. Such jobs go to InvalidJobs without any server
            // being contacted.
            if (jobMetadataDescription.DeviceJobParams == null)
            {
                // MoveJob receives the filtered list, so files that resolved outside the job
                // folder are left untouched.
                MoveJob(itJob.PathFile, jobMetadataDescription.Files);
                return;
            }
            bool allPDFFilesrReady = true;
            foreach (string pdfFilePath in jobMetadataDescription.Files)
            {
                // Stops at the first PDF that is missing or held open by another process, so a
                // missing PDF also causes a requeue. The path is the metadata file's folder joined
                // with the listed name.
                if (!Helper.CanReadFile(Path.GetDirectoryName(itJob.PathFile) + Path.DirectorySeparatorChar + pdfFilePath))
                {
                    allPDFFilesrReady = false;
                    break;
                }
            }
            if (allPDFFilesrReady)
            {
                // CurrentImageLogServer selects the server. The log lines below map 1 to the
                // primary address and 2 to the secondary, and 0 is set when neither answers.
                bool handleConnectionOK = KissService.CheckLogServerStatus(KissService.CurrentImageLogServer);
                if (!handleConnectionOK)
                {
                    // Switches to the other server and retries once. Any value other than 1,
                    // including 0, becomes 1.
                    KissService.CurrentImageLogServer = KissService.CurrentImageLogServer == 1 ? 2 : 1;
                    handleConnectionOK = KissService.CheckLogServerStatus(KissService.CurrentImageLogServer);
                    if (!handleConnectionOK)
                    {
                        PluginAPI.Log("Kiss Server unavailable.", Log.ELogRecordType.Error);
                        // Resetting the server index and requeueing happen under the same lock the
                        // enqueuers use.
                        lock (KissConnector.LockObj)
                        {
                            KissService.CurrentImageLogServer = 0;
                            KissConnector.FileToProcess.Enqueue(itJob);
                        }
                        // A new detection thread is started on each such failure. This thread then
                        // blocks, with no timeout, until one of the three restart events is set.
                        KissConnector.TimageLogStatus = new Thread(KissService.DetectImageLogConecctionThread);
                        KissConnector.TimageLogStatus.Start();
                        WaitHandle[] handles = new WaitHandle[3] {
                            KissConnector.SendJobsEventsHandle[(int)KissConnector.EventHandleType.Restart_NoPrimaryServiceAvailable],
                            KissConnector.SendJobsEventsHandle[(int)KissConnector.EventHandleType.Restart_NoSecondaryServiceAvailable],
                            KissConnector.SendJobsEventsHandle[(int)KissConnector.EventHandleType.Restart_BothPrimaryAndSecondaryServicesAvailable]
                        };
                        WaitHandle.WaitAny(handles);
                        // Only logs which server came back; the job itself is not sent in this
                        // call.
                        if (KissService.CurrentImageLogServer == 1)
                        {
                            PluginAPI.Log("Kiss Server: " + KissConnector.Jparams.PrimaryAddr + " available.", Log.ELogRecordType.Debug);
                        }
                        else
                        {
                            if (KissService.CurrentImageLogServer == 2)
                            {
                                PluginAPI.Log("Kiss Server: " + KissConnector.Jparams.SecondaryAddr + " available.", Log.ELogRecordType.Debug);
                            }
                        }

                    }
                }
                // After the wait above, handleConnectionOK is still false. A job that met two
                // unavailable servers is therefore sent only when it is taken from the queue
                // again.
                if (handleConnectionOK)
                {
                    int nPdfFiles = jobMetadataDescription.Files.Count;
                    int nPdfFilesSended = 0;
                    PluginAPI.Log("Sending XML Metadata file:" + itJob.PathFile, Log.ELogRecordType.Debug);
                    foreach (string pdfFile in jobMetadataDescription.Files)
                    {
                        // SentFiles lives on the ItemFileJob, which is requeued as the same
                        // object. A retry therefore counts earlier successes and does not resend
                        // them.
                        if (itJob.SentFiles.Contains(pdfFile))
                        {
                            nPdfFilesSended++;
                            continue;
                        }
                        try
                        {
                            // A false return and an exception are handled alike: the file stays
                            // out of SentFiles and out of the count, which leads to a requeue
                            // below.
                            if (KissService.SendImageLog(jobMetadataDescription.DeviceJobParams, Path.GetDirectoryName(itJob.PathFile) + Path.DirectorySeparatorChar + pdfFile))
                            {
                                PluginAPI.Log(new DirectoryInfo(itJob.PathFile).Parent.Name + Path.DirectorySeparatorChar + Path.GetFileName(itJob.PathFile) + ": the job has been sent successfully.  PDF filename: " + pdfFile);
                                nPdfFilesSended++;
                                itJob.SentFiles.Add(pdfFile);
                            }
                            else
                            {
                                PluginAPI.Log(new DirectoryInfo(itJob.PathFile).Parent.Name + Path.DirectorySeparatorChar + Path.GetFileName(itJob.PathFile) + ": error while sending the job. PDF filename: " + pdfFile, Log.ELogRecordType.Error);
                            }
                        }
                        catch (Exception ex)
                        {
                            PluginAPI.Log(new DirectoryInfo(itJob.PathFile).Parent.Name + Path.DirectorySeparatorChar + Path.GetFileName(itJob.PathFile) + ": error while sending the job. PDF filename: " + pdfFile + ", details: " + ex, Log.ELogRecordType.Error);
                        }
                    }
                    // Counts earlier and current successes together. With three PDFs, two sent on
                    // an earlier pass and one now, 3 equals 3 and the job is deleted. With no
                    // files listed, 0 equals 0 and the job is deleted without anything being sent.
                    if (nPdfFilesSended == nPdfFiles)
                    {
                        DeleteJob(itJob.PathFile, jobMetadataDescription.Files);
                    }
                    else
                    {
                        // A partly sent job is requeued with TimetoProcess set to the current
                        // time, while newly found files get DateTime.MinValue.
                        itJob.TimetoProcess = DateTime.Now;
                        lock (KissConnector.LockObj)
                        {
                            KissConnector.FileToProcess.Enqueue(itJob);
                        }
                    }
                }
            }
            else
            {
                // This is the same requeue as above, used when a PDF is missing or locked. The
                // error is logged after the lock is released.
                itJob.TimetoProcess = DateTime.Now;
                lock (KissConnector.LockObj)
                {
                    KissConnector.FileToProcess.Enqueue(itJob);
                }
                PluginAPI.Log("XML metadata description file:" + itJob.PathFile + " don't loaded because some PDF is in use by other process.", Log.ELogRecordType.Error);
            }

            return;
        }
        /// <summary>
        /// Returns true only when the combined path resolves strictly below jobFolder. The base
        /// gets exactly one trailing separator, so a sibling C:\jobs\j10\a.pdf does not match the
        /// base C:\jobs\j1\. A name like ..\j2\a.pdf resolves to C:\jobs\j2\a.pdf and fails the
        /// prefix test. An empty name resolves to the base itself and fails the length test. Any
        /// exception, such as one from invalid path characters, yields false. The comparison is
        /// ordinal, so it is case-sensitive.
        /// </summary>
        private static bool IsInJobFolder(string jobFolder, string fileName)
        {
            try
            {
                string baseFull = Path.GetFullPath(jobFolder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
                string fullPath = Path.GetFullPath(jobFolder + Path.DirectorySeparatorChar + fileName);
                return fullPath.Length > baseFull.Length && fullPath.StartsWith(baseFull, StringComparison.Ordinal);
            }
            catch (Exception)
            {
                return false;
            }
        }
        /// <summary>
        /// Reads fields by tag name anywhere in the document. A tag counts only when it occurs
        /// exactly once; otherwise the field gets an empty string. An existing deviceJobParams
        /// element is converted to JSON as it stands. Without one, print, copy or scan parameters
        /// are assembled from other tags and serialized. Any failure while assembling leaves
        /// DeviceJobParams null, and the file list is filled in every case.
        /// </summary>
        public static JobMetadata XmlJobMetadataToObject(XmlDocument doc)
        {
            JobMetadata job = new JobMetadata();
            XmlNodeList xML = doc.GetElementsByTagName("timestamp");
            job.Timestamp = xML.Count == 1 ? xML.Item(0).InnerText : string.Empty;
            xML = doc.GetElementsByTagName("username");
            job.Username = xML.Count == 1 ? xML.Item(0).InnerText : string.Empty;
            xML = doc.GetElementsByTagName("fullname");
            job.Fullname = xML.Count == 1 ? xML.Item(0).InnerText : string.Empty;
            xML = doc.GetElementsByTagName("jobType");
            job.JobType = xML.Count == 1 ? xML.Item(0).InnerText : string.Empty;
            xML = doc.GetElementsByTagName("serverName");
            job.ServerName = xML.Count == 1 ? xML.Item(0).InnerText : string.Empty;
            xML = doc.GetElementsByTagName("serverVersion");
            job.ServerVersion = xML.Count == 1 ? xML.Item(0).InnerText : string.Empty;
            xML = doc.GetElementsByTagName("printerAddr");
            job.PrinterAddr = xML.Count == 1 ? xML.Item(0).InnerText : string.Empty;
            xML = doc.GetElementsByTagName("serialNumber");
            job.PrinterSN = xML.Count == 1 ? xML.Item(0).InnerText : string.Empty;
            xML = doc.GetElementsByTagName("deviceJobParams");
            // SerializeXmlNode converts the element, with its own name kept as the root property,
            // into a JSON string. When this is non-null the assembly branch below is skipped.
            job.DeviceJobParams = xML.Count == 1 ? JsonConvert.SerializeXmlNode(xML.Item(0)) : null;
            try
            {
                // Creates device Job Params when don't exists
                if (job.DeviceJobParams == null)
                {
                    xML = doc.GetElementsByTagName("id");
                    job.JobID =Convert.ToUInt32(job.TotalPages + (xML.Count == 1 ? Convert.ToUInt32(xML.Item(0).InnerText) : 0));
                    xML = doc.GetElementsByTagName("monoCount");
                    // TotalPages is monoCount plus colorCount, each 0 when its tag is missing. For
                    // example, 3 mono and 2 color pages give 5.
                    job.TotalPages = xML.Count == 1 ? Convert.ToInt32(xML.Item(0).InnerText) : 0;
                    xML = doc.GetElementsByTagName("colorCount");
                    job.TotalPages += xML.Count == 1 ? Convert.ToInt32(xML.Item(0).InnerText) : 0;
                    xML = doc.GetElementsByTagName("macAddresses");
                    // Takes the text of the first child of the single macAddresses element.
                    job.mac = xML.Count == 1 ? xML.Item(0).ChildNodes[0].InnerText : string.Empty;
                    xML = doc.GetElementsByTagName("created");
                    job.start = xML.Count == 1 ? xML.Item(0).InnerText : string.Empty;
                    // The created time becomes milliseconds since 1970-01-01 00:00, and
                    // DateTime.Subtract ignores Kind; for example, 1970-01-01T00:00:01 gives 1000.
                    // A missing created tag makes DateTime.Parse throw on the empty string, which
                    // lands in the catch below.
                    DateTime dateAndTime = DateTime.Parse(job.start);
                    Int64 timestamp = (Int64)((dateAndTime.Subtract(new DateTime(1970, 1, 1, 0, 0, 0))).TotalMilliseconds);

                    string sanitized = System.Text.RegularExpressions.Regex.Replace(job.Timestamp, @"[^.0-9]", "");
                    // The timestamp tag gives the end time in the same units. An empty or
                    // unparsable value throws into the catch below.
                    dateAndTime = DateTime.Parse(job.Timestamp);
                    Int64 endtimestamp = (Int64)((dateAndTime.Subtract(new DateTime(1970, 1, 1, 0, 0, 0))).TotalMilliseconds);

                    xML = doc.GetElementsByTagName("jobName");
                    job.JobName = xML.Count == 1 ? xML.Item(0).InnerText : string.Empty;
                    xML = doc.GetElementsByTagName("hostname");
                    job.HostName = xML.Count == 1 ? xML.Item(0).InnerText : string.Empty;
                    xML = doc.GetElementsByTagName("color");
                    string tmp = xML.Count == 1 ? xML.Item(0).InnerText : string.Empty;
                    // Only the exact text false turns color off. The text true, any other text or
                    // a missing tag gives ON and FULL_COLOR. Duplex follows the same rule below.
                    string colorFlag = tmp == "false" ? "OFF" : "ON";
                    string printColorMode = tmp == "false" ? "BLACK_AND_WHITE" : "FULL_COLOR";
                    xML = doc.GetElementsByTagName("duplex");
                    tmp = xML.Count == 1 ? xML.Item(0).InnerText : string.Empty;
                    string duplexFlag = tmp == "false" ? "OFF" : "ON";

                    xML = doc.GetElementsByTagName("copies");
                    // The fallback for a missing copies tag is an empty string, on which int.Parse
                    // throws. Such a job ends with no device parameters.
                    int copies = int.Parse(xML.Count == 1 ? xML.Item(0).InnerText : string.Empty);
                    xML = doc.GetElementsByTagName("paper");
                    string pageSize = xML.Count == 1 ? xML.Item(0).InnerText : string.Empty;
                    xML = doc.GetElementsByTagName("model");
                    string device_model = xML.Count == 1 ? xML.Item(0).InnerText : string.Empty;
                    // Pages times copies: for example, 5 pages with 2 copies give 10.
                    int completepages = job.TotalPages * copies;
                    PrintDeviceJobParams.UniqueInformation UniqueInfo = new PrintDeviceJobParams.UniqueInformation();
                    PrintDeviceJobParams.Common common = new PrintDeviceJobParams.Common();
                    PrintDeviceJobParams.PageSetting page_setting = new PrintDeviceJobParams.PageSetting();

                    // ToLower makes the match case-insensitive. A job type other than print, copy
                    // or scan matches no case and leaves DeviceJobParams null.
                    switch (job.JobType.ToLower())
                    {
                        case "print":
                        case "copy":
                            PrintDeviceJobParams.Detail detail = new PrintDeviceJobParams.Detail();
                            PrintDeviceJobParams.DeviceJobParams deviceJobParams = new PrintDeviceJobParams.DeviceJobParams();
                            PrintDeviceJobParams.RootObject deviceJob = new PrintDeviceJobParams.RootObject();
                            PrintDeviceJobParams.PrintJobLog printJobLog = new PrintDeviceJobParams.PrintJobLog();
                            detail.complete_pages = completepages.ToString();
                            detail.copies = copies.ToString();
                            detail.print_color_mode = printColorMode;
                            detail.complete_copies = copies.ToString();
                            // Print is reported as printer, while copy keeps the job type text in
                            // its original case from the XML.
                            common.job_kind = job.JobType.ToLower() == "print" ? "printer" : job.JobType;
                            common.account_name = job.Username;
                            common.device_model = device_model;
                            common.job_result = "OK";
                            common.account_code = job.Username;
                            common.start_time = timestamp.ToString();
                            common.end_time = endtimestamp.ToString();
                            common.pages = job.TotalPages.ToString();
                            common.user_name = job.Fullname;
                            common.job_number = job.JobID.ToString();
                            page_setting.page_size = pageSize;
                            page_setting.color_flag = colorFlag;
                            page_setting.page_count = job.TotalPages.ToString();
                            page_setting.duplex_flag = duplexFlag;
                            common.page_setting = page_setting;
                            common.job_reference_id = pageSize;
                            common.login_id = job.Username;
                            common.job_name = job.JobName;
                            common.job_result_detail = "0";
                            printJobLog.common = common;
                            printJobLog.detail = detail;
                            // The host name comes from the printerAddr tag and the serial number
                            // from serialNumber.
                            UniqueInfo.host_name = job.PrinterAddr;
                            UniqueInfo.mac_address = job.mac;
                            UniqueInfo.serial_number = job.PrinterSN;
                            deviceJobParams.unique_information = UniqueInfo;
                            deviceJobParams.print_job_log = printJobLog;
                            deviceJob.deviceJobParams = deviceJobParams;
                            // In the serialized tree, common and detail sit under printJobLog,
                            // which sits beside unique_information inside deviceJobParams of the
                            // root object.
                            job.DeviceJobParams = JsonConvert.SerializeObject(deviceJob);
                            break;
                        // Builds the ScanDeviceJobParams tree, with common and detail under
                        // sendJobLog and uniqueInformation beside it, and serializes its root
                        // object.
                        case "scan":
                            ScanDeviceJobParams.SendJobLog sendJobLog = new ScanDeviceJobParams.SendJobLog();
                            UniqueInfo.serial_number = "L873601283";
                            UniqueInfo.host_name = job.PrinterAddr;
                            UniqueInfo.mac_address = "00-C0-EE-AF-D3-74";
                            ScanDeviceJobParams.Detail scanDetail = new ScanDeviceJobParams.Detail();
                            ScanDeviceJobParams.DestinationInformation destinationInformation = new ScanDeviceJobParams.DestinationInformation();
                            destinationInformation.destination = new[] { "first.recipient@mail.example", "second.recipient@mail.example" };
                            destinationInformation.destionation_result = new[] { "OK", "OK" };
                            destinationInformation.address_kind = new string[] { "EMAIL_ADDRESS", "EMAIL_ADDRESS" };
                            scanDetail.scan_color_mode = "FULL_COLOR";

                            common.job_result = "OK";
                            common.job_number = "6";

                            page_setting.page_size = "A4";
                            page_setting.color_flag = "ON";
                            page_setting.page_count = "1";
                            page_setting.duplex_flag = "OFF";
                            common.page_setting = page_setting;

                            common.job_name = job.JobName;
                            common.pages = "1";

                            common.job_kind = "EMAIL";
                            ScanDeviceJobParams.DeviceJobParams scanDeviceJobParams = new ScanDeviceJobParams.DeviceJobParams();
                            scanDeviceJobParams.sendJobLog = sendJobLog;
                            sendJobLog.common = common; sendJobLog.detail = scanDetail; scanDetail.destination_information = destinationInformation;
                            scanDeviceJobParams.uniqueInformation = UniqueInfo;
                            ScanDeviceJobParams.RootObject scanDeviceJob = new ScanDeviceJobParams.RootObject();
                            scanDeviceJob.deviceJobParams = scanDeviceJobParams;
                            job.DeviceJobParams = JsonConvert.SerializeObject(scanDeviceJob);
                            break;
                    }
                }
 
            }
            catch (System.Exception ex)
            {
                // Any failure in the assembly path leaves the job without device parameters, and
                // ProcessMetadataFile answers that by moving the job to InvalidJobs.
                PluginAPI.Log("Error during creation of JobMetadata object from xml file metadata:", Log.ELogRecordType.Error, data: ex.Message);
                job.DeviceJobParams = null;
            }
            finally
            {
                // Runs even after an exception, so every file tag is listed in document order and
                // MoveJob can still move the files. Duplicate tags are all kept.
                xML = doc.GetElementsByTagName("file");
                job.Files = new List<string>();
                foreach (XmlNode x in xML)
                {
                    job.Files.Add(x.InnerText);
                }
            }
            return job;
        }
        /// <summary>
        /// Thread entry point that takes the watched folder as its argument. It lists the folder's
        /// immediate subdirectories and enqueues each job-*.xml found directly in them, without a
        /// duplicate check. Files in the folder itself or at deeper levels are not picked up here.
        /// </summary>
        public static void ProcessExistingFile(object oSource)
        {
            string folder = (String)oSource;
            PluginAPI.Log("Starting  processExistingFile thread.", Log.ELogRecordType.Debug);
            List<string> directoryList = Directory.GetDirectories(folder).ToList();
            while (directoryList.Count > 0)
            {
                string dirPath = directoryList[0];
                try
                {
                    // An error in one directory, such as the directory being removed meanwhile, is
                    // logged and the loop moves on, because RemoveAt runs after the catch.
                    string[] fileEntries = Directory.GetFiles(dirPath, "job-*.xml");
                    foreach (string fileName in fileEntries)
                    {
                        ItemFileJob newFile = new ItemFileJob();
                        newFile.PathFile = fileName;
                        // DateTime.MinValue is the value both discovery paths give to new jobs.
                        newFile.TimetoProcess = DateTime.MinValue;
                        lock (KissConnector.LockObj)
                        {
                            KissConnector.FileToProcess.Enqueue(newFile);
                            // Sets the resend event only when the sending thread's state equals
                            // WaitSleepJoin, inside the same lock as the enqueue.
                            if (KissConnector.TprocesJobToImageServer.ThreadState == ThreadState.WaitSleepJoin)
                            {
                                KissConnector.SendJobsEventsHandle[(int)KissConnector.EventHandleType.Resend_JobToImageServer].Set();
                            }
                            PluginAPI.Log("Already files. " + fileName + " - attached to queue", Log.ELogRecordType.Debug);
                        }
                    }
                }
                catch (Exception e)
                {
                    PluginAPI.Log("processExistingFile thread error:" + e, Log.ELogRecordType.Message);
                }
                directoryList.RemoveAt(0);
            }
            PluginAPI.Log("processExistingFile thread. Finish.", Log.ELogRecordType.Debug);

            // Signals once more after all directories are scanned, this time outside the lock.
            if (KissConnector.TprocesJobToImageServer.ThreadState == ThreadState.WaitSleepJoin)
            {
                KissConnector.SendJobsEventsHandle[(int)KissConnector.EventHandleType.Resend_JobToImageServer].Set();
            }
            return;
        }
        /// <summary>
        /// Thread entry point that configures the watcher and returns. Afterwards OnChanged runs on
        /// the watcher's event threads for each job-*.xml created anywhere below the folder. The
        /// watcher is stored in the static KissConnector.Watcher, which keeps it reachable after
        /// this method returns.
        /// </summary>
        public static void CheckFolder(object oSource)
        {
            KissConnector.Watcher = new FileSystemWatcher();
            KissConnector.Watcher.Path = (String)oSource;
            KissConnector.Watcher.NotifyFilter = NotifyFilters.FileName | NotifyFilters.Size;
            KissConnector.Watcher.Filter = "job-*.xml";
            KissConnector.Watcher.IncludeSubdirectories = true;
            // Only the Created event is subscribed, so renames, size changes and deletions reach
            // no handler here.
            KissConnector.Watcher.Created += new FileSystemEventHandler(OnChanged);
            KissConnector.Watcher.EnableRaisingEvents = true;
            PluginAPI.Log("Starting  processCheckFolder thread.", Log.ELogRecordType.Debug);
        }
        /// <summary>
        /// Enqueues a new job file unless the queue's Contains reports it as already present. Paths
        /// containing InvalidJobs anywhere are ignored. The extension test is an exact,
        /// case-sensitive match on .xml.
        /// </summary>
        private static void OnChanged(object source, FileSystemEventArgs e)
        {
            if ((e.ChangeType == WatcherChangeTypes.Created) && ((Path.GetExtension(e.FullPath)) == ".xml") && (e.FullPath.IndexOf("InvalidJobs") < 0))
            {
                ItemFileJob newFile = new ItemFileJob();
                newFile.PathFile = e.FullPath;
                newFile.TimetoProcess = DateTime.MinValue;
                lock (KissConnector.LockObj)
                {
                    if (!KissConnector.FileToProcess.Contains(newFile))
                    {
                        KissConnector.FileToProcess.Enqueue(newFile);
                        if (KissConnector.TprocesJobToImageServer.ThreadState == ThreadState.WaitSleepJoin)
                        {
                            KissConnector.SendJobsEventsHandle[(int)KissConnector.EventHandleType.Resend_JobToImageServer].Set();
                        }
                        PluginAPI.Log(" - New Job file attached to queue " + e.FullPath, Log.ELogRecordType.Debug);
                    }
                }
            }
        }
        /// <summary>
        /// Quarantines a job under Jparams.Folder\InvalidJobs\ plus the job folder's name, keeping
        /// file names. Each listed file is moved separately, and a failure is only logged. The XML
        /// itself is moved only when every listed file moved; otherwise the XML and the unmoved
        /// files stay in place. With an empty list the XML is moved straight away.
        /// </summary>
        static void MoveJob(string jobFileName, List<string> pdfFiles)
        {
            string strDestFolder = KissConnector.Jparams.Folder;
            string folderJobname = new DirectoryInfo(jobFileName).Parent.Name;

            if (!Directory.Exists(strDestFolder + Path.DirectorySeparatorChar + "InvalidJobs"))
            {
                Directory.CreateDirectory(strDestFolder + Path.DirectorySeparatorChar + "InvalidJobs");
            }

            // Jobs from different folders that share a folder name land in the same subfolder
            // under InvalidJobs.
            if (!Directory.Exists(strDestFolder + Path.DirectorySeparatorChar + "InvalidJobs" + Path.DirectorySeparatorChar + folderJobname))
            {
                Directory.CreateDirectory(strDestFolder + Path.DirectorySeparatorChar + "InvalidJobs" + Path.DirectorySeparatorChar + folderJobname);
            }
            int numberOfPDFFilesMoved = 0;
            foreach (string pdfFile in pdfFiles)
            {
                try
                {
                    // File.Move throws when the target name already exists, for example for a
                    // same-named job quarantined earlier. That failure is logged and the file is
                    // not counted.
                    File.Move(Path.GetDirectoryName(jobFileName) + Path.DirectorySeparatorChar + pdfFile, strDestFolder + Path.DirectorySeparatorChar + "InvalidJobs" + Path.DirectorySeparatorChar + folderJobname + Path.DirectorySeparatorChar + pdfFile);
                    numberOfPDFFilesMoved++;
                }
                catch (Exception e)
                {
                    PluginAPI.Log(folderJobname + Path.DirectorySeparatorChar + Path.GetFileName(jobFileName) + ": Cannot move the " + pdfFile + " to InvalidJobs folder. Details:" + e, Log.ELogRecordType.Debug);
                }
            }
            if (numberOfPDFFilesMoved == pdfFiles.Count())
            {
                try
                {
                    File.Move(jobFileName, strDestFolder + Path.DirectorySeparatorChar + "InvalidJobs" + Path.DirectorySeparatorChar + folderJobname + Path.DirectorySeparatorChar + Path.GetFileName(jobFileName));
                    PluginAPI.Log(string.Concat("Invalid job metadata. The file has been moved to \\InvalidJobs\\", new DirectoryInfo(jobFileName).Parent.Name, Path.DirectorySeparatorChar, Path.GetFileName(jobFileName)), Log.ELogRecordType.Error);
                }
                catch (Exception e)
                {
                    PluginAPI.Log(folderJobname + Path.DirectorySeparatorChar + Path.GetFileName(jobFileName) + ": Error to delete the " + jobFileName + ":" + e, Log.ELogRecordType.Debug);
                }

                // The source job folder is removed only when empty. If the XML move failed, the
                // XML is still there and the folder stays.
                if (!Directory.EnumerateFileSystemEntries(Path.GetDirectoryName(jobFileName)).Any())
                {
                    Directory.Delete(Path.GetDirectoryName(jobFileName));
                }
            }

            return;
        }
        /// <summary>
        /// Removes a fully sent job: every listed PDF first, then the XML only if all PDF deletions
        /// succeeded, then the job folder if nothing else is left in it. File.Delete does not throw
        /// for a file that no longer exists, so an already removed PDF still counts as deleted. A
        /// PDF that cannot be deleted keeps the XML, and with it the folder, in place.
        /// </summary>
        static void DeleteJob(string jobFileName, List<string> pdfFiles)
        {
            int numberOfPDFFilesDeleted = 0;
            foreach (string pdfFile in pdfFiles)
            {
                try
                {
                    File.Delete(Path.GetDirectoryName(jobFileName) + Path.DirectorySeparatorChar + pdfFile);
                    numberOfPDFFilesDeleted++;
                }
                catch (Exception e)
                {
                    PluginAPI.Log("Error to delete the " + pdfFile + ":" + e, Log.ELogRecordType.Debug);
                }
            }
            if (numberOfPDFFilesDeleted == pdfFiles.Count())
            {
                try
                {
                    File.Delete(jobFileName);
                }
                catch (Exception e)
                {
                    PluginAPI.Log("Error to delete the " + jobFileName + ":" + e, Log.ELogRecordType.Debug);
                }
                // Directory.Delete without recursion removes only an empty folder, which this
                // check ensures. An XML that failed to delete keeps the folder in place.
                if (!Directory.EnumerateFileSystemEntries(Path.GetDirectoryName(jobFileName)).Any())
                {
                    Directory.Delete(Path.GetDirectoryName(jobFileName));
                }
            }

            return;
        }

    }
}
