/*
 * Implements every spooler service contract in one WCF class, with one instance per client session
 * and concurrent calls allowed. The event, subscription, publish and job-control members are empty
 * bodies or return fixed values. The spooler and job_data members forward to two static JobDevice
 * instances shared by all sessions; only the job_data forwards catch exceptions, turning them into
 * an internal-error result code. Service info is created lazily per instance, and the settings
 * members forward to one static settings object.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using Talmezo.Server.DeviceJobDataContract;
using Talmezo.Server.SpoolerContract;
using Talmezo.Server.ServiceInfo;
using Talmezo.Server.JobManage;
using log4net;
using Talmezo.Server.DeviceContract;
using Teldatra.Server.SystemSettings;


namespace Talmezo.Server.SpoolerService
{
    [ServiceBehavior(InstanceContextMode 
        = InstanceContextMode.PerSession, 
    ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class SpoolerService : IAsyncEvent, ISubscriptionService,
        IPublishService, IEvent, IJobControl, spooler, job_data, IServiceInfo
        , ISystemSettings
    {

        /// <summary>
        /// Two separate JobDevice objects, both built with null, serve the spooler and job_data
        /// interfaces; being static, each is shared by every session and thread.
        /// </summary>
        private static readonly spooler mJobDeviceService = new JobDevice(null);
        private static readonly ILog log = LogManager.GetLogger(typeof(SpoolerService));
        private static readonly job_data mJobDataDeviceService = new JobDevice(null);
        /// <summary>
        /// Created on first access through the ServiceInfo property.
        /// </summary>
        private IServiceInfo _serviceInfo = null;

        #region IAsyncEvent Members

        /// <summary>
        /// Always returns an empty token.
        /// </summary>
        public string CreateNotificationToken(bool isAllJob)
        {
            return "";
        }

        /// <summary>
        /// Returns null and never invokes the callback, so clients get no notifications from this
        /// path.
        /// </summary>
        public IAsyncResult BeginWaitNotification(string token, AsyncCallback callback,
            object state)
        {
            return null;
        }

        public List<EventDetails> EndWaitNotification(IAsyncResult result)
        {
            return null;
        }

        public void DistoryNotificationToken(string token)
        {
        }

        #endregion

        #region ISubscription members
        public void Subscribe(string eventName, bool isAllJob)
        {
        }

        public void Unsubscribe(string eventName, bool isAllJob)
        {
        }
        #endregion

        #region IPublish members
        public string[] GetEventTypes()
        {
            // Returns an array with one empty-string element, not an empty array.
            return new string[] { "" };
        }

        public void PublishEvent(EventDetails e)
        {
        }

        public void AddEvent(string eventType)
        {
        }
        #endregion

        #region IEvent members
        public void OnEvent(EventDetails e)
        {
        }
        #endregion

        #region IJobControl members

        /// <summary>
        /// The job-control members return 0 or null, or do nothing.
        /// </summary>
        public int GetJobCount(JobQueryRequest request)
        {
            return 0;
        }

        public List<Job> GetJobs(GetJobRequest request)
        {
            return null;
        }

        public Job GetJobInfo(string jobId)
        {
            return null;
        }

        public void DeleteJob(List<string> jobIds)
        {
        }

        public void CancelReleaseJob(List<string> jobIds)
        {
        }

        public void PurgeJob(List<string> jobIds)
        {
        }

        public void PurgeHistorical(bool isAllJobs)
        {
        }

        public long AvailableDiskSpace()
        {
            return 0;
        }

        #endregion

        #region ServiceDevice.

        /// <summary>
        /// These members pass the request straight to mJobDeviceService; exceptions propagate to
        /// WCF unhandled, unlike the job_data members below.
        /// </summary>
        public get_job_information_countResponse1 get_job_information_count(get_job_information_countRequest1 request)
        {
            return mJobDeviceService.get_job_information_count(request);
        }

        public lock_job_listResponse1 lock_job_list(lock_job_listRequest1 request)
        {
            return mJobDeviceService.lock_job_list(request);
        }

        public create_job_information_list_tokenResponse1 create_job_information_list_token(create_job_information_list_tokenRequest1 request)
        {
            return mJobDeviceService.create_job_information_list_token(request);
        }

        public get_ready_job_information_listResponse1 get_ready_job_information_list(get_ready_job_information_listRequest1 request)
        {
            return mJobDeviceService.get_ready_job_information_list(request);
        }

        public destroy_job_information_list_tokenResponse1 destroy_job_information_list_token(destroy_job_information_list_tokenRequest1 request)
        {
            return mJobDeviceService.destroy_job_information_list_token(request);
        }

        public unlock_job_listResponse1 unlock_job_list(unlock_job_listRequest1 request)
        {
            return mJobDeviceService.unlock_job_list(request);
        }

        public delete_jobResponse1 delete_job(delete_jobRequest1 request)
        {
            return mJobDeviceService.delete_job(request);
        }

        public prepare_get_job_dataResponse1 prepare_get_job_data(prepare_get_job_dataRequest1 request)
        {
            return mJobDeviceService.prepare_get_job_data(request);
        }

        /// <summary>
        /// Qualified with DeviceContract because DeviceJobDataContract defines types of the same
        /// names; the two get_job_data_chunk overloads differ only by request type.
        /// </summary>
        public DeviceContract.get_job_data_chunkResponse1 get_job_data_chunk(DeviceContract.get_job_data_chunkRequest1 request)
        {
            return mJobDeviceService.get_job_data_chunk(request);
        }

        public DeviceContract.get_job_data_chunk_by_offsetResponse1 get_job_data_chunk_by_offset(DeviceContract.get_job_data_chunk_by_offsetRequest1 request)
        {
            return mJobDeviceService.get_job_data_chunk_by_offset(request);
        }

        public cancel_get_job_dataResponse1 cancel_get_job_data(cancel_get_job_dataRequest1 request)
        {
            return mJobDeviceService.cancel_get_job_data(request);
        }

        public keep_job_list_lockedResponse1 keep_job_list_locked(keep_job_list_lockedRequest1 request)
        {
        	return mJobDeviceService.keep_job_list_locked(request);
        }
        
        public search_index_by_job_nameResponse1 search_index_by_job_name(search_index_by_job_nameRequest1 request)
        {
            return mJobDeviceService.search_index_by_job_name(request);
        }
        
        #endregion

        #region job_data - JobDevice

        /// <summary>
        /// Any exception is logged at debug level and converted into a response whose inner result
        /// is RESULT_CODE_TYPE_INTERNAL_ERROR, with every other field left at its default.
        /// </summary>
        public DeviceJobDataContract.get_job_data_chunkResponse1 get_job_data_chunk(DeviceJobDataContract.get_job_data_chunkRequest1 request)
        {
            try
            {
                return mJobDataDeviceService.get_job_data_chunk(request);
            }
            catch (Exception ex)
            {
                if (log.IsDebugEnabled)
                {
                    log.Debug("SpoolerService: JobDeviceServices.get_job_data_chunk:", ex);
                }

                DeviceJobDataContract.get_job_data_chunkResponse1 response = new DeviceJobDataContract.get_job_data_chunkResponse1();
                response.get_job_data_chunkResponse = new DeviceJobDataContract.get_job_data_chunkResponse();
                response.get_job_data_chunkResponse.result = SpoolerConst.RESULT_CODE_TYPE_INTERNAL_ERROR;
                return response;
            }
        }

        /// <summary>
        /// Same exception-to-internal-error conversion as get_job_data_chunk, for the offset-based
        /// request.
        /// </summary>
        public DeviceJobDataContract.get_job_data_chunk_by_offsetResponse1 get_job_data_chunk_by_offset(DeviceJobDataContract.get_job_data_chunk_by_offsetRequest1 request)
        {
            try
            {
                return mJobDataDeviceService.get_job_data_chunk_by_offset(request);
            }
            catch (Exception ex)
            {
                if (log.IsDebugEnabled)
                {
                    log.Debug("SpoolerService: JobDeviceServices.get_job_data_chunk_by_offset:", ex);
                }

                DeviceJobDataContract.get_job_data_chunk_by_offsetResponse1 response = new DeviceJobDataContract.get_job_data_chunk_by_offsetResponse1();
                response.get_job_data_chunk_by_offsetResponse = new DeviceJobDataContract.get_job_data_chunk_by_offsetResponse();
                response.get_job_data_chunk_by_offsetResponse.result = SpoolerConst.RESULT_CODE_TYPE_INTERNAL_ERROR;
                return response;
            }
        }
        #endregion

        #region IServiceInfo members

        /// <summary>
        /// Each session instance creates its own ServiceInfo object on first use and reuses it
        /// afterwards.
        /// </summary>
        private IServiceInfo ServiceInfo
        {
            get
            {
                if (_serviceInfo == null)
                {
                    _serviceInfo = new ServiceInfo.ServiceInfo();
                }
                return _serviceInfo;
            }
        }

        public Dictionary<string, object> GetServiceInfo()
        {
            return this.ServiceInfo.GetServiceInfo();
        }

        public object GetServiceInfoByKey(string key)
        {
            return this.ServiceInfo.GetServiceInfoByKey(key);
        }
        #endregion

        /// <summary>
        /// The body is empty.
        /// </summary>
        public void KeepAlive()
        {
        }

        public int Ping()
        {
            // Always returns 1.
            return 1;
        }

        /// <summary>
        /// Initialized once with the type and shared by all sessions; the members below forward to
        /// it unchanged.
        /// </summary>
        private static ISystemSettings _systemSettings = SystemSettings.GetSystemSettings();

        public bool SetOption(string keyName, string value)
        {
            return _systemSettings.SetOption(keyName, value);
        }
        public string GetOption(string keyName)
        {
            return _systemSettings.GetOption(keyName);
        }
        public bool TestMailServerConnection(string Hostname, int Port)
        {
            return _systemSettings.TestMailServerConnection(Hostname, Port);
        }


        public string GetServicePath()
        {
            return _systemSettings.GetServicePath();
        }

        public int TryLogin()
        {
            // Returns 1 without checking anything.
            return 1;
        }
    }
}
