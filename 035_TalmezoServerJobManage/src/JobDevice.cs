 /*
  * The spooler's device-side job engine: serves the device "spooler" and "job_data" contracts from the
  * print jobs in the spool folder (SpoolerController.StorageLocation). A job is one spool file; its owner
  * and settings come from the file's PJL header and footer (JobData), and a device sees the jobs whose
  * password token (KLOGINPWD) names the same user as its user token. Job lists, list locks and the
  * prepared job data are held in memory for all instances, so the spooler and job_data endpoints share them.
  */
 using System;
 using System.Collections.Generic;
 using System.IO;
 using System.Linq;
 using System.Text;
 using System.Threading;
 using log4net;
 using PolicyManager.XPS;
 using Privovio.Base.Configuration;
 using Talmezo.Server.DeviceContract;
 using Talmezo.Server.JobManage.Exceptions;
 using Talmezo.Server.SpoolerSettings;
 using Talmezo.Server.TokenManage;
 using JobDataContract = Talmezo.Server.DeviceJobDataContract;

 namespace Talmezo.Server.JobManage
 {
     /// <summary>
     /// Implements both the spooler and the job_data contracts. Each contract operation wraps its
     /// body in Run, so exceptions come back as result codes, and each checks the user token
     /// through GetMoid, either directly or through ReadJobData.
     /// </summary>
     public class JobDevice : spooler, JobDataContract.job_data
     {
         private static readonly ILog log = LogManager.GetLogger(typeof(JobDevice));

         /// <summary>
         /// Bytes per sequential chunk read (64 KiB). For example, a 150000-byte job comes back as
         /// chunks of 65536, 65536 and 18928 bytes.
         /// </summary>
         private const int ChunkSize = 65536;
         /// <summary>
         /// The same PJL prefix is used to find an existing reference line for removal and to build
         /// the new one, so both passes work on the same text.
         /// </summary>
         private const string JobRefIdLine = "@PJL SET JOBREFERENCEID=";

         /// <summary>
         /// Job list snapshots made by create_job_information_list_token, keyed by the request's
         /// user token together with the list number; the cache is created with a 30-minute span.
         /// </summary>
         private static readonly TypedMemoryCache<UserJobListToken, List<JOB_INFORMATION_ENTRY>> m_jobLists =
             new TypedMemoryCache<UserJobListToken, List<JOB_INFORMATION_ENTRY>>("JobDevice.JobLists", new TimeSpan(0, 30, 0));
         /// <summary>
         /// At most one list lock per MOID; every access locks the dictionary itself.
         /// </summary>
         private static readonly Dictionary<string, JobListLock> m_locks = new Dictionary<string, JobListLock>();
         /// <summary>
         /// Prepared download copies, keyed by user token string and data token. The dictionary
         /// lock covers lookups only; each PreparedJob is locked separately while its file is read
         /// or deleted.
         /// </summary>
         private static readonly Dictionary<UserJob, PreparedJob> m_jobData = new Dictionary<UserJob, PreparedJob>();
         /// <summary>
         /// Used only inside lock (m_locks), which keeps calls on the shared Random serialized,
         /// since Random is not thread-safe.
         /// </summary>
         private static readonly Random m_random = new Random();
         /// <summary>
         /// Incremented with Interlocked, so concurrent requests get distinct list tokens starting
         /// at 1.
         /// </summary>
         private static int m_lastJobListToken;
         /// <summary>
         /// Same scheme for job data tokens, kept apart from the list token counter.
         /// </summary>
         private static int m_lastJobDataToken;

         private readonly string m_storageLocation;

         /// <summary>
         /// A lock is identified by its mutex value and lapses by itself once Expires passes, even
         /// if the device never unlocks.
         /// </summary>
         private class JobListLock
         {
             public int Mutex;
             public DateTime Expires;
         }

         /// <summary>
         /// Position is the next offset for sequential chunk reads; offset reads neither use nor
         /// change it.
         /// </summary>
         private class PreparedJob
         {
             public string FilePath;
             public long Position;
         }

         /// <summary>
         /// storageLocation: the spool folder; null reads it from the spooler settings on every call.
         /// </summary>
         public JobDevice(string storageLocation)
         {
             m_storageLocation = storageLocation;
         }

         private string StorageLocation
         {
             get { return m_storageLocation ?? SpoolerController.StorageLocation; }
         }

         #region spooler

         public get_job_information_countResponse1 get_job_information_count(get_job_information_countRequest1 request)
         {
             get_job_information_countResponse response = new get_job_information_countResponse();
             response.result = Run("get_job_information_count", () =>
             {
                 // The count is worked out from the spool folder on every call, not from any
                 // stored job list.
                 response.count = ReadyJobs(GetMoid(request.get_job_information_countRequest.user_token)).Count;
                 return SpoolerConst.RESULT_CODE_TYPE_SUCCESS;
             });
             return new get_job_information_countResponse1(response);
         }

         public lock_job_listResponse1 lock_job_list(lock_job_listRequest1 request)
         {
             lock_job_listResponse response = new lock_job_listResponse();
             response.result = Run("lock_job_list", () =>
             {
                 string moid = GetMoid(request.lock_job_listRequest.user_token);
                 // The check and the insert run under one lock, so two devices cannot both obtain
                 // the lock for the same user.
                 lock (m_locks)
                 {
                     JobListLock listLock;
                     // An existing lock that has expired is simply overwritten. A device that
                     // disappears without unlocking therefore blocks others only until
                     // ReleasingMaxTimeout elapses.
                     if (m_locks.TryGetValue(moid, out listLock) && listLock.Expires > DateTime.Now)
                     {
                         return SpoolerConst.RESULT_CODE_TYPE_JOB_LIST_LOCKED_ERROR;
                     }
                     // Random.Next(1, int.MaxValue) yields 1 to int.MaxValue - 1, never 0. The
                     // device must send this value back to keep or release the lock.
                     listLock = new JobListLock { Mutex = m_random.Next(1, int.MaxValue), Expires = DateTime.Now.AddMilliseconds(SpoolerController.ReleasingMaxTimeout) };
                     m_locks[moid] = listLock;
                     response.mutex = listLock.Mutex;
                 }
                 return SpoolerConst.RESULT_CODE_TYPE_SUCCESS;
             });
             return new lock_job_listResponse1(response);
         }

         public keep_job_list_lockedResponse1 keep_job_list_locked(keep_job_list_lockedRequest1 request)
         {
             keep_job_list_lockedResponse response = new keep_job_list_lockedResponse();
             response.result = Run("keep_job_list_locked", () =>
             {
                 string moid = GetMoid(request.keep_job_list_lockedRequest.user_token);
                 lock (m_locks)
                 {
                     JobListLock listLock;
                     // Rejected when no lock exists, the mutex differs, or the lock has already
                     // lapsed. A lapsed lock cannot be renewed; the device has to lock again.
                     if (!m_locks.TryGetValue(moid, out listLock) || listLock.Mutex != request.keep_job_list_lockedRequest.mutex || listLock.Expires <= DateTime.Now)
                     {
                         return SpoolerConst.RESULT_CODE_TYPE_INVALID_MUTEX_ERROR;
                     }
                     // The new expiry is counted from now, not added to the old expiry.
                     listLock.Expires = DateTime.Now.AddMilliseconds(SpoolerController.ReleasingMaxTimeout);
                 }
                 return SpoolerConst.RESULT_CODE_TYPE_SUCCESS;
             });
             return new keep_job_list_lockedResponse1(response);
         }

         public unlock_job_listResponse1 unlock_job_list(unlock_job_listRequest1 request)
         {
             unlock_job_listResponse response = new unlock_job_listResponse();
             response.result = Run("unlock_job_list", () =>
             {
                 string moid = GetMoid(request.unlock_job_listRequest.user_token);
                 lock (m_locks)
                 {
                     JobListLock listLock;
                     // Same three checks as keep_job_list_locked; only the holder of a live lock
                     // can release it.
                     if (!m_locks.TryGetValue(moid, out listLock) || listLock.Mutex != request.unlock_job_listRequest.mutex || listLock.Expires <= DateTime.Now)
                     {
                         return SpoolerConst.RESULT_CODE_TYPE_INVALID_MUTEX_ERROR;
                     }
                     // After removal the next lock_job_list for this user succeeds at once,
                     // without waiting for the timeout.
                     m_locks.Remove(moid);
                 }
                 return SpoolerConst.RESULT_CODE_TYPE_SUCCESS;
             });
             return new unlock_job_listResponse1(response);
         }

         public create_job_information_list_tokenResponse1 create_job_information_list_token(create_job_information_list_tokenRequest1 request)
         {
             create_job_information_list_tokenRequest req = request.create_job_information_list_tokenRequest;
             create_job_information_list_tokenResponse response = new create_job_information_list_tokenResponse();
             response.result = Run("create_job_information_list_token", () =>
             {
                 List<FennoNoJobDTO> jobs = ReadyJobs(GetMoid(req.user_token));
                 IEnumerable<FennoNoJobDTO> sorted;
                 // An empty or missing sort type defaults to newest first; an unknown value
                 // returns the invalid-value code before any list is stored.
                 switch (string.IsNullOrEmpty(req.sort_type) ? SpoolerConst.JOB_SORT_TYPE_SPOOLED_DATE_DESC : req.sort_type)
                 {
                     // Received_time is fixed-width, year-first "yyyy-MM-dd HH:mm:ss" text, so
                     // ordinal string order matches time order.
                     case SpoolerConst.JOB_SORT_TYPE_SPOOLED_DATE_DESC: sorted = jobs.OrderByDescending(j => j.FennoNoJob.Received_time, StringComparer.Ordinal); break;
                     case SpoolerConst.JOB_SORT_TYPE_SPOOLED_DATE_ASC: sorted = jobs.OrderBy(j => j.FennoNoJob.Received_time, StringComparer.Ordinal); break;
                     // Job names sort ignoring case under the current culture, so "report" and
                     // "Report" sort together.
                     case SpoolerConst.JOB_SORT_TYPE_JOB_NAME_DESC: sorted = jobs.OrderByDescending(j => j.FennoNoJob.Job_name, StringComparer.CurrentCultureIgnoreCase); break;
                     case SpoolerConst.JOB_SORT_TYPE_JOB_NAME_ASC: sorted = jobs.OrderBy(j => j.FennoNoJob.Job_name, StringComparer.CurrentCultureIgnoreCase); break;
                     default: return SpoolerConst.RESULT_CODE_TYPE_INVALID_VALUE_ERROR;
                 }

                 // converted once, so a job keeps its friendly id for the life of the list
                 List<JOB_INFORMATION_ENTRY> entries = sorted.Select(DeviceContractConverter.ConvertToJobInformationEntry).ToList();
                 // Each call gets a new list number, so one device can hold several independent
                 // lists at once.
                 int token = Interlocked.Increment(ref m_lastJobListToken);
                 // The stored list is a snapshot: jobs spooled or deleted later do not appear in
                 // it or leave it until a new list token is created.
                 m_jobLists.TryAdd(new UserJobListToken(req.user_token, token), entries);
                 response.job_list_token = token;
                 response.count = entries.Count;
                 return SpoolerConst.RESULT_CODE_TYPE_SUCCESS;
             });
             return new create_job_information_list_tokenResponse1(response);
         }

         public get_ready_job_information_listResponse1 get_ready_job_information_list(get_ready_job_information_listRequest1 request)
         {
             get_ready_job_information_listRequest req = request.get_ready_job_information_listRequest;
             get_ready_job_information_listResponse response = new get_ready_job_information_listResponse();
             response.result = Run("get_ready_job_information_list", () =>
             {
                 // The result is discarded; the call only validates the token, and an invalid one
                 // throws InvalidTokenException, which Run turns into the invalid-token code.
                 GetMoid(req.user_token);
                 List<JOB_INFORMATION_ENTRY> entries;
                 if (!m_jobLists.TryGetValue(new UserJobListToken(req.user_token, req.job_list_token), out entries))
                 {
                     return SpoolerConst.RESULT_CODE_TYPE_INVALID_JOB_LIST_TOKEN_ERROR;
                 }
                 if (req.number <= 0)
                 {
                     return SpoolerConst.RESULT_CODE_TYPE_INVALID_VALUE_ERROR;
                 }
                 // The index must name an existing entry, so an empty list always gives the
                 // out-of-boundary code. Take clips the count: index 8 and number 5 on 10 entries
                 // return 2 entries.
                 if (req.index < 0 || req.index >= entries.Count)
                 {
                     return SpoolerConst.RESULT_CODE_TYPE_INDEX_OUT_OF_BOUNDARY_ERROR;
                 }
                 response.job_information_list = entries.Skip(req.index).Take(req.number).ToArray();
                 return SpoolerConst.RESULT_CODE_TYPE_SUCCESS;
             });
             return new get_ready_job_information_listResponse1(response);
         }

         public search_index_by_job_nameResponse1 search_index_by_job_name(search_index_by_job_nameRequest1 request)
         {
             search_index_by_job_nameRequest req = request.search_index_by_job_nameRequest;
             search_index_by_job_nameResponse response = new search_index_by_job_nameResponse();
             response.result = Run("search_index_by_job_name", () =>
             {
                 GetMoid(req.user_token);
                 List<JOB_INFORMATION_ENTRY> entries;
                 if (!m_jobLists.TryGetValue(new UserJobListToken(req.user_token, req.job_list_token), out entries))
                 {
                     return SpoolerConst.RESULT_CODE_TYPE_INVALID_JOB_LIST_TOKEN_ERROR;
                 }
                 // The name must match exactly, including case; when names repeat, the first entry
                 // in the list's sort order wins.
                 int index = entries.FindIndex(e => e.job_name == req.job_name);
                 if (index < 0)
                 {
                     return SpoolerConst.RESULT_CODE_TYPE_JOB_NOT_FOUND_ERROR;
                 }
                 response.index = index;
                 response.indexSpecified = true;
                 return SpoolerConst.RESULT_CODE_TYPE_SUCCESS;
             });
             return new search_index_by_job_nameResponse1(response);
         }

         public destroy_job_information_list_tokenResponse1 destroy_job_information_list_token(destroy_job_information_list_tokenRequest1 request)
         {
             destroy_job_information_list_tokenRequest req = request.destroy_job_information_list_tokenRequest;
             destroy_job_information_list_tokenResponse response = new destroy_job_information_list_tokenResponse();
             response.result = Run("destroy_job_information_list_token", () =>
             {
                 GetMoid(req.user_token);
                 List<JOB_INFORMATION_ENTRY> entries;
                 // Removing the same list twice gives the invalid-list-token code the second time.
                 return m_jobLists.TryRemove(new UserJobListToken(req.user_token, req.job_list_token), out entries)
                     ? SpoolerConst.RESULT_CODE_TYPE_SUCCESS : SpoolerConst.RESULT_CODE_TYPE_INVALID_JOB_LIST_TOKEN_ERROR;
             });
             return new destroy_job_information_list_tokenResponse1(response);
         }

         public delete_jobResponse1 delete_job(delete_jobRequest1 request)
         {
             delete_jobRequest req = request.delete_jobRequest;
             delete_jobResponse response = new delete_jobResponse();
             response.result = Run("delete_job", () =>
             {
                 // FindJobFile checks ownership and expiry, so only the user's own unexpired job
                 // is deleted. Errors from File.Delete reach Run and become the internal-error
                 // code.
                 string file = FindJobFile(GetMoid(req.user_token), req.job_identification);
                 if (file == null)
                 {
                     return SpoolerConst.RESULT_CODE_TYPE_JOB_NOT_FOUND_ERROR;
                 }
                 File.Delete(file);
                 return SpoolerConst.RESULT_CODE_TYPE_SUCCESS;
             });
             return new delete_jobResponse1(response);
         }

         /// <summary>
         /// Copies the job to the data download folder and writes the job reference id ("user MOID|job id",
         /// as the device reports it back in its job status events) into the copy, which is then read in chunks.
         /// </summary>
         public prepare_get_job_dataResponse1 prepare_get_job_data(prepare_get_job_dataRequest1 request)
         {
             prepare_get_job_dataRequest req = request.prepare_get_job_dataRequest;
             prepare_get_job_dataResponse response = new prepare_get_job_dataResponse();
             response.result = Run("prepare_get_job_data", () =>
             {
                 string moid = GetMoid(req.user_token);
                 string file = FindJobFile(moid, req.job_identification);
                 if (file == null)
                 {
                     return SpoolerConst.RESULT_CODE_TYPE_JOB_NOT_FOUND_ERROR;
                 }
                 // The spool file name without its extension is the job id placed in the reference
                 // id.
                 string jobId = Path.GetFileNameWithoutExtension(file);
                 int token = Interlocked.Increment(ref m_lastJobDataToken);
                 Directory.CreateDirectory(SpoolerController.DataDownloadFolder);
                 // The token prefix keeps copies apart when the same job is prepared more than
                 // once. The copy overwrites any existing file of that name.
                 string target = Path.Combine(SpoolerController.DataDownloadFolder, token + "_" + Path.GetFileName(file));
                 // Only the copy is changed afterwards; the spool file keeps its content and stays
                 // available for later prepares.
                 File.Copy(file, target, true);

                 // XPS detection runs on the copy. The size below is read after the pipeline, so
                 // it covers whatever the pipeline wrote into the copy.
                 FileProcessingPipeline pipeline = new FileProcessingPipeline(XPS.IsXPS(target) ? PipeFileType.XPS : PipeFileType.REGULAR, PipeCompressMethod.NONE);
                 pipeline.Process(jobId, target, moid + "|" + jobId);

                 lock (m_jobData)
                 {
                     // Keyed by the raw token string rather than the MOID, so the data can only be
                     // read back with the same user token.
                     m_jobData[new UserJob(req.user_token.user_token, token)] = new PreparedJob { FilePath = target };
                 }
                 response.job_data_token = token;
                 // The file length is narrowed to int for the response.
                 response.size = (int)new FileInfo(target).Length;
                 return SpoolerConst.RESULT_CODE_TYPE_SUCCESS;
             });
             return new prepare_get_job_dataResponse1(response);
         }

         public get_job_data_chunkResponse1 get_job_data_chunk(get_job_data_chunkRequest1 request)
         {
             get_job_data_chunkRequest req = request.get_job_data_chunkRequest;
             get_job_data_chunkResponse response = new get_job_data_chunkResponse();
             response.result = Run("get_job_data_chunk", () =>
             {
                 byte[] data;
                 // A null index selects a sequential read from the stored Position; the end of
                 // file then removes the prepared data.
                 string result = ReadJobData(req.user_token, req.job_data_token, null, out data);
                 if (data != null)
                 {
                     response.data = new BINARY_DATA_TYPE { Value = data };
                 }
                 return result;
             });
             return new get_job_data_chunkResponse1(response);
         }

         public get_job_data_chunk_by_offsetResponse1 get_job_data_chunk_by_offset(get_job_data_chunk_by_offsetRequest1 request)
         {
             get_job_data_chunk_by_offsetRequest req = request.get_job_data_chunk_by_offsetRequest;
             get_job_data_chunk_by_offsetResponse response = new get_job_data_chunk_by_offsetResponse();
             response.result = Run("get_job_data_chunk_by_offset", () =>
             {
                 byte[] data;
                 // A missing data_index becomes a default entry. That still counts as an offset
                 // read, so it never moves Position or removes the prepared data.
                 string result = ReadJobData(req.user_token, req.job_data_token, req.data_index ?? new DATA_INDEX_ENTRY(), out data);
                 if (data != null)
                 {
                     response.data = new BINARY_DATA_TYPE { Value = data };
                 }
                 return result;
             });
             return new get_job_data_chunk_by_offsetResponse1(response);
         }

         public cancel_get_job_dataResponse1 cancel_get_job_data(cancel_get_job_dataRequest1 request)
         {
             cancel_get_job_dataRequest req = request.cancel_get_job_dataRequest;
             cancel_get_job_dataResponse response = new cancel_get_job_dataResponse();
             response.result = Run("cancel_get_job_data", () =>
             {
                 GetMoid(req.user_token);
                 // Removes the entry and deletes the copied file. An unknown or already finished
                 // token gives the invalid-job-data-token code.
                 return RemoveJobData(new UserJob(req.user_token.user_token, req.job_data_token))
                     ? SpoolerConst.RESULT_CODE_TYPE_SUCCESS : SpoolerConst.RESULT_CODE_TYPE_INVALID_JOB_DATA_TOKEN_ERROR;
             });
             return new cancel_get_job_dataResponse1(response);
         }

         #endregion

         #region job_data

         /// <summary>
         /// Behaves like the spooler contract's get_job_data_chunk over the same shared prepared
         /// data; only the contract types differ.
         /// </summary>
         public JobDataContract.get_job_data_chunkResponse1 get_job_data_chunk(JobDataContract.get_job_data_chunkRequest1 request)
         {
             JobDataContract.get_job_data_chunkRequest req = request.get_job_data_chunkRequest;
             JobDataContract.get_job_data_chunkResponse response = new JobDataContract.get_job_data_chunkResponse();
             response.result = Run("job_data.get_job_data_chunk", () =>
             {
                 byte[] data;
                 string result = ReadJobData(req.user_token, req.job_data_token, null, out data);
                 if (data != null)
                 {
                     response.data = new BINARY_DATA_TYPE { Value = data };
                 }
                 return result;
             });
             return new JobDataContract.get_job_data_chunkResponse1(response);
         }

         /// <summary>
         /// Same as the spooler contract's offset read, sharing the prepared data and its Position.
         /// </summary>
         public JobDataContract.get_job_data_chunk_by_offsetResponse1 get_job_data_chunk_by_offset(JobDataContract.get_job_data_chunk_by_offsetRequest1 request)
         {
             JobDataContract.get_job_data_chunk_by_offsetRequest req = request.get_job_data_chunk_by_offsetRequest;
             JobDataContract.get_job_data_chunk_by_offsetResponse response = new JobDataContract.get_job_data_chunk_by_offsetResponse();
             response.result = Run("job_data.get_job_data_chunk_by_offset", () =>
             {
                 byte[] data;
                 string result = ReadJobData(req.user_token, req.job_data_token, req.data_index ?? new DATA_INDEX_ENTRY(), out data);
                 if (data != null)
                 {
                     response.data = new BINARY_DATA_TYPE { Value = data };
                 }
                 return result;
             });
             return new JobDataContract.get_job_data_chunk_by_offsetResponse1(response);
         }

         #endregion

         #region jobs

         /// <summary>
         /// Maps exceptions to result codes: token failures to the invalid-token code and
         /// everything else to the internal-error code. Both are logged only when debug logging is
         /// enabled.
         /// </summary>
         private static string Run(string operation, Func<string> body)
         {
             try
             {
                 return body();
             }
             catch (InvalidTokenException ex)
             {
                 if (log.IsDebugEnabled)
                     log.DebugFormat("SpoolerServer: JobDevice.{0}: invalid user token: {1}", operation, ex.Message);
                 return SpoolerConst.RESULT_CODE_TYPE_INVALID_TOKEN_ERROR;
             }
             catch (Exception ex)
             {
                 if (log.IsDebugEnabled)
                     log.Debug("SpoolerServer: JobDevice." + operation + ": ", ex);
                 return SpoolerConst.RESULT_CODE_TYPE_INTERNAL_ERROR;
             }
         }

         /// <summary>
         /// The user (MOID) a device's user token stands for.
         /// </summary>
         private static string GetMoid(USER_TOKEN_ENTRY userToken)
         {
             // A missing entry or an empty token string fails before any lookup.
             if (userToken == null || string.IsNullOrEmpty(userToken.user_token))
             {
                 throw new InvalidTokenException("no user token");
             }
             TokenController.TokenInfo tokenInfo;
             try
             {
                 tokenInfo = TokenController.GetTokenInfo(userToken.user_token);
             }
             catch (Exception ex)
             {
                 // Any lookup failure is rethrown as InvalidTokenException, so Run reports an
                 // invalid token rather than an internal error.
                 throw new InvalidTokenException(ex.Message);
             }
             // A token that resolves to no unique user id is treated as invalid as well.
             if (tokenInfo == null || string.IsNullOrEmpty(tokenInfo.UniqueUserID))
             {
                 throw new InvalidTokenException("token not valid");
             }
             return tokenInfo.UniqueUserID;
         }

         /// <summary>
         /// The user's jobs in the spool folder that have not expired.
         /// </summary>
         private List<FennoNoJobDTO> ReadyJobs(string moid)
         {
             List<FennoNoJobDTO> jobs = new List<FennoNoJobDTO>();
             // A missing spool folder gives an empty list rather than an error.
             if (Directory.Exists(StorageLocation))
             {
                 foreach (string file in Directory.GetFiles(StorageLocation))
                 {
                     // Every file is opened, and its header and footer are read on each call.
                     // Files that belong to another user, have expired or cannot be read give null
                     // and are skipped.
                     FennoNoJobDTO job = ReadJob(file, moid);
                     if (job != null)
                     {
                         jobs.Add(job);
                     }
                 }
             }
             return jobs;
         }

         /// <summary>
         /// The spool file of the user's job with the device's job id (the file name without its dashes).
         /// </summary>
         private string FindJobFile(string moid, JOB_IDENTIFICATION_ENTRY identification)
         {
             if (identification == null || string.IsNullOrEmpty(identification.id) || !Directory.Exists(StorageLocation))
             {
                 return null;
             }
             // Device ids carry no dashes, so a file named "ab-cd.prn" matches id "abcd". The name
             // test runs first, so only candidate files are opened and read.
             return Directory.GetFiles(StorageLocation).FirstOrDefault(file =>
                 Path.GetFileNameWithoutExtension(file).Replace("-", "") == identification.id && ReadJob(file, moid) != null);
         }

         /// <summary>
         /// Reads a spool file's header and footer; null unless the job belongs to the user and has not expired.
         /// </summary>
         private static FennoNoJobDTO ReadJob(string file, string moid)
         {
             try
             {
                 FileInfo info = new FileInfo(file);
                 byte[] header, footer;
                 using (FileStream stream = info.OpenRead())
                 {
                     // A file shorter than the header or footer length is read whole for both, so
                     // in small files the header and footer overlap.
                     header = new byte[Math.Min(stream.Length, SpoolerController.JobFileHeaderLength)];
                     stream.Read(header, 0, header.Length);
                     footer = new byte[Math.Min(stream.Length, SpoolerController.JobFileFooterLength)];
                     // A negative offset from the end positions the stream at the start of the
                     // footer.
                     stream.Seek(-footer.Length, SeekOrigin.End);
                     stream.Read(footer, 0, footer.Length);
                 }

                 JobData data = new JobData(Encoding.UTF8.GetString(header), Encoding.UTF8.GetString(footer));
                 // MOIDs are compared ignoring case, so "User1" and "user1" own the same jobs.
                 if (!data.IsTokenValidate || !string.Equals(data.Moid, moid, StringComparison.OrdinalIgnoreCase))
                 {
                     return null;
                 }

                 // The file's last write time serves both as the received time and as the base for
                 // expiry.
                 DateTime received = info.LastWriteTime;
                 int expireDays = SpoolerController.DefaultExpireDay;
                 // A DefaultExpireDay of 0 or less disables expiry. With 7 days, a job last
                 // written 8 days ago is skipped.
                 if (expireDays > 0 && received.AddDays(expireDays) < DateTime.Now)
                 {
                     return null;
                 }

                 FennoNoJobDTO job = new FennoNoJobDTO();
                 job.FennoNoJob.Id = Path.GetFileNameWithoutExtension(file);
                 // A job without a title shows its file-name id as its name.
                 job.FennoNoJob.Job_name = string.IsNullOrEmpty(data.JobTitle) ? job.FennoNoJob.Id : data.JobTitle;
                 job.FennoNoJob.Copies = 1;
                 job.FennoNoJob.Color = data.ColorPages;
                 job.FennoNoJob.Mono = data.MonoPages;
                 // Total pages is color plus mono, e.g. 3 color and 5 mono give 8.
                 job.FennoNoJob.Pages = data.ColorPages + data.MonoPages;
                 job.FennoNoJob.Paper_size = data.PageSize;
                 job.FennoNoJob.Media_type = data.MediaType;
                 job.FennoNoJob.Color_mode = data.ColorMode;
                 job.FennoNoJob.Staple_position = data.StaplePosition;
                 job.FennoNoJob.Punch_mode = data.PunchMode;
                 job.FennoNoJob.Duplex = data.Duplex;
                 job.FennoNoJob.Binding = data.Binding;
                 job.FennoNoJob.Size = (int)info.Length;
                 job.FennoNoJob.Received_time = received.ToString("yyyy-MM-dd HH:mm:ss");
                 // Left empty when expiry is disabled, matching the skipped expiry check above.
                 job.FennoNoJob.Expiration_time = expireDays > 0 ? received.AddDays(expireDays).ToString("yyyy-MM-dd HH:mm:ss") : string.Empty;
                 return job;
             }
             catch (Exception ex)
             {
                 if (log.IsDebugEnabled)
                     log.Debug("SpoolerServer: JobDevice.ReadJob: " + file + ": ", ex);
                 return null;
             }
         }

         /// <summary>
         /// Reads prepared job data: the next chunk (index null) or the bytes the index names. The read that
         /// reaches the end answers ALL_GET_COMPLETE; a sequential read then drops the prepared data.
         /// </summary>
         private static string ReadJobData(USER_TOKEN_ENTRY userToken, int jobDataToken, DATA_INDEX_ENTRY index, out byte[] data)
         {
             // data stays null on every error path, so callers leave response.data unset.
             data = null;
             GetMoid(userToken);
             UserJob key = new UserJob(userToken.user_token, jobDataToken);
             PreparedJob prepared;
             // Only the lookup is under the dictionary lock. The file read is under the
             // PreparedJob lock, so reads of different jobs do not block each other, while reads
             // and removal of the same job are serialized.
             lock (m_jobData)
             {
                 if (!m_jobData.TryGetValue(key, out prepared))
                 {
                     return SpoolerConst.RESULT_CODE_TYPE_INVALID_JOB_DATA_TOKEN_ERROR;
                 }
             }
             lock (prepared)
             {
                 // The copy may be gone, for example if RemoveJobData ran between the lookup and
                 // this lock. The exception becomes the internal-error code in Run.
                 if (!File.Exists(prepared.FilePath))
                 {
                     throw new SpoolerFileMissingException();
                 }
                 using (FileStream stream = new FileStream(prepared.FilePath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                 {
                     // Sequential trace for a 150000-byte copy: offsets 0, 65536 and 131072; the
                     // third read takes 18928 bytes and reaches the end.
                     long offset = index == null ? prepared.Position : index.offset;
                     int size = index == null ? ChunkSize : index.size;
                     if (size <= 0)
                     {
                         return SpoolerConst.RESULT_CODE_TYPE_INVALID_VALUE_ERROR;
                     }
                     // An offset equal to the length is accepted and yields an empty array with
                     // the all-complete code.
                     if (offset < 0 || offset > stream.Length)
                     {
                         return SpoolerConst.RESULT_CODE_TYPE_INDEX_OUT_OF_BOUNDARY_ERROR;
                     }
                     // The buffer is clipped to what remains, so a size past the end returns only
                     // the remaining bytes.
                     data = new byte[Math.Min(size, stream.Length - offset)];
                     stream.Seek(offset, SeekOrigin.Begin);
                     int read = 0;
                     // Loops because a single Read may return fewer bytes than requested.
                     while (read < data.Length)
                     {
                         read += stream.Read(data, read, data.Length - read);
                     }
                     if (index == null)
                     {
                         // Only sequential reads move Position, so offset reads can run alongside
                         // them without disturbing the sequence.
                         prepared.Position = offset + read;
                     }
                     if (offset + read < stream.Length)
                     {
                         // Returning here keeps the prepared data for further reads.
                         return SpoolerConst.RESULT_CODE_TYPE_SUCCESS;
                     }
                 }
             }
             // Reached only when the read got to the end of the file. Removal happens after both
             // locks are released, because RemoveJobData takes the dictionary lock and then the
             // job lock itself, in that order.
             if (index == null)
             {
                 RemoveJobData(key);
             }
             return SpoolerConst.RESULT_CODE_TYPE_ALL_GET_COMPLETE;
         }

         /// <summary>
         /// Removes the entry under the dictionary lock first, then deletes the file under the job
         /// lock, so a ReadJobData already holding that lock finishes before the file goes. Returns
         /// false for an unknown key, which makes a second cancel fail.
         /// </summary>
         private static bool RemoveJobData(UserJob key)
         {
             PreparedJob prepared;
             lock (m_jobData)
             {
                 if (!m_jobData.TryGetValue(key, out prepared))
                 {
                     return false;
                 }
                 m_jobData.Remove(key);
             }
             lock (prepared)
             {
                 // File.Delete does not throw when the file is already gone (as long as its folder
                 // exists), so such an entry still counts as removed.
                 File.Delete(prepared.FilePath);
             }
             return true;
         }

         /// <summary>
         /// Drops the prepared job data, the job list locks and the files of prepared data.
         /// </summary>
         public static void CleanUp()
         {
             List<UserJob> keys;
             lock (m_jobData)
             {
                 // Keys are copied under the lock, so RemoveJobData, which takes the same lock,
                 // can then run for each key.
                 keys = m_jobData.Keys.ToList();
             }
             foreach (UserJob key in keys)
             {
                 // Failures are caught per key, so one file that cannot be deleted does not stop
                 // the others.
                 try
                 {
                     RemoveJobData(key);
                 }
                 catch (Exception ex)
                 {
                     if (log.IsDebugEnabled)
                         log.Debug("SpoolerServer: JobDevice.CleanUp: ", ex);
                 }
             }
             lock (m_locks)
             {
                 // All list locks go at once; devices holding a mutex must call lock_job_list
                 // again.
                 m_locks.Clear();
             }
         }

         #endregion

         #region file header

         /// <summary>
         /// Writes the job reference id into the print ticket of an XPS job.
         /// </summary>
         public static void ModifyXPSFileHeader(string jobId, string filePath, string fullJobRefId)
         {
             XPSJobRefWriter writer = new XPSJobRefWriter();
             // The working folder is a "<jobId>_xps" directory beside the file.
             writer.Settings = new XPSSettings(filePath, Path.Combine(Path.GetDirectoryName(filePath), jobId + "_xps"));
             writer.Process(filePath, fullJobRefId);
         }

         /// <summary>
         /// Writes the job reference id into the PJL header of a job in two passes over the file: the first
         /// removes a reference id line the job already has, the second adds the new one in front of the
         /// "@PJL ENTER LANGUAGE" line (PJL lines end in CR LF; the matcher takes end patterns of two bytes or more).
         /// </summary>
         public static void TwoPassModifyFileHeader(string filePath, string fullJobRefId)
         {
             // Removal runs first, so an existing reference line is not left next to the new one
             // added by the second pass.
             RunMatchPass(filePath, new MatchInfo(MatchReason.REMOVE, null, Encoding.ASCII.GetBytes(JobRefIdLine), Encoding.ASCII.GetBytes("\r\n")));
             // The id is quoted: MOID u1 and job j2 give @PJL SET JOBREFERENCEID="u1|j2" followed
             // by CR LF.
             RunMatchPass(filePath, new MatchInfo(MatchReason.ADD, Encoding.UTF8.GetBytes(JobRefIdLine + "\"" + fullJobRefId + "\"\r\n"),
                 Encoding.ASCII.GetBytes("@PJL ENTER LANGUAGE"), Encoding.ASCII.GetBytes("\r\n")));
         }

         /// <summary>
         /// Copies the file through the matcher into path + ".target" (the first matched span is written as the
         /// matcher says, all else as it is) and puts the copy in the file's place.
         /// </summary>
         private static void RunMatchPass(string filePath, MatchInfo match)
         {
             // FileMode.CreateNew makes the pass throw if a ".target" file already exists beside
             // the job, before any byte is copied.
             string targetFilePath = filePath + ".target";
             bool matched = false;
             using (FileStream inStream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
             using (FileStream outStream = new FileStream(targetFilePath, FileMode.CreateNew))
             {
                 int b;
                 while ((b = inStream.ReadByte()) != -1)
                 {
                     // After the first match every remaining byte is copied unchanged, so each
                     // pass changes at most one span.
                     if (matched)
                     {
                         outStream.WriteByte((byte)b);
                         continue;
                     }
                     // As used here, a non-negative result means the held-back run stopped
                     // matching, and that many held bytes are written out.
                     int flush = match.Match((byte)b);
                     if (match.IsAllMatched())
                     {
                         // Write supplies the output for the matched span; a null result writes
                         // nothing in its place.
                         byte[] output = match.Write();
                         if (output != null)
                         {
                             outStream.Write(output, 0, output.Length);
                         }
                         matched = true;
                     }
                     else if (flush >= 0)
                     {
                         // held-back bytes that were no match, then the byte itself, tried again as a first byte
                         outStream.Write(match.GetFalseMatchingBytes(), 0, flush);
                         match.Reset();
                         // A non-negative result on the retry means the byte cannot start a match
                         // either, so it is written directly; otherwise it is held as the start of
                         // a new match.
                         if (match.Match((byte)b) >= 0)
                         {
                             outStream.WriteByte((byte)b);
                         }
                     }
                 }
                 // At end of file a partial match still holds bytes. For ADD they come from
                 // AddMatchingBytes, otherwise from the false-match buffer, so the file's tail is
                 // not lost.
                 if (!matched && match.IsMatching())
                 {
                     byte[] pending = match.MatchReason == MatchReason.ADD ? match.AddMatchingBytes.ToArray() : match.GetFalseMatchingBytes();
                     outStream.Write(pending, 0, pending.Length);
                 }
             }
             // The original is replaced by delete then move, so between the two steps only the
             // ".target" copy exists on disk.
             File.Delete(filePath);
             File.Move(targetFilePath, filePath);
         }

         #endregion
     }
 }
