/*
 * Receives job status events pushed by a device and forwards print job progress to the print
 * management server. Both callback operations funnel into JobStatusProcessing, which reads the job
 * reference id and status from the event, splits the reference into a session id and a job guid,
 * and maps the device status to a job status constant sent through a new client per event. Any
 * failure is caught and logged at debug level only, so the device never sees an error from this
 * callback.
 */
namespace Teldatra.Server.Services.UserAccess
{
    using System;
    using System.ServiceModel;
    using Privovio.Bravalia.JobManagement;
    using JobManagementContract = Privovio.Bravalia.JobManagement.JobManagementContract;
    using Teldatra.Server.ThriftClient;
    using System.Collections.Concurrent;
    using Privovio.Common;
    using Apache.FennoNo;
    using log4net;

    /// <summary>
    /// The callback implementation of job management service to subscribe job status information from device.
    /// </summary>
    [ServiceBehavior(AddressFilterMode = AddressFilterMode.Any)]
    public class JobManagementCallback : JobManagementContract.job_managementCallback
    {
        private static readonly ILog log = LogManager.GetLogger(typeof(JobManagementCallback));

        private static ConcurrentDictionary<string, DateTime> m_ConcurrentEventBlock = new ConcurrentDictionary<string, DateTime>();

        /// <summary>
        /// Handle the job status information callback.
        /// </summary>
        public void job_status_information(JobManagementContract.job_status_informationEvent1 request)
        {
            if (log.IsDebugEnabled)
            {
                log.DebugFormat("Alphard2.StatusEvent: Job Status Event Received");
            }

            // Both operation names end here, so they behave the same.
            JobStatusProcessing(request);
        }

        /// <summary>
        /// Handle the job status information callback
        /// </summary>
        public void job_status_informationEvent(JobManagementContract.job_status_informationEvent1 request)
        {
            if (log.IsDebugEnabled)
            {
                log.DebugFormat("Alphard2.StatusEvent: Job Status Event Received2");
            }

            JobStatusProcessing(request);
        }

        /// <summary>
        /// Returns without reporting when the event has no status block, no reference id, or an
        /// empty session or guid part; only four status combinations produce a report.
        /// </summary>
        private void JobStatusProcessing(JobManagementContract.job_status_informationEvent1 request)
        {
            string sKey = string.Empty;
            try
            {
                string sCurrentAccessPoint = Utils.GetCurrentAccessPoint();
                string sDeviceName = string.Empty;
                string sSerialNumber = string.Empty;
                string sJobName = string.Empty;
                string sJobStatusCompleteInformation = string.Empty;
                string sJobStatus = string.Empty;
                string sJobNumber = string.Empty;
                string sAccountName = string.Empty;
                string sJobReferenceId = string.Empty;
                string sJobType = string.Empty;
                int jobId = 0;

                // Identification fields are read only when every level of the chain is present;
                // otherwise they stay empty, and an empty reference id makes the status branch
                // below return early.
                if (request != null && request.job_status_informationEvent != null && request.job_status_informationEvent.information != null && request.job_status_informationEvent.information.identification_information != null)
                {
                    sJobName = request.job_status_informationEvent.information.identification_information.job_name;
                    // If Convert.ToInt32 cannot turn job_id into an int it throws here, and the
                    // catch below drops the whole event.
                    jobId = Convert.ToInt32(request.job_status_informationEvent.information.identification_information.job_id);
                    sJobNumber = request.job_status_informationEvent.information.identification_information.job_number.ToString();
                    sJobReferenceId = request.job_status_informationEvent.information.identification_information.job_reference_id;
                    string sJobStatusFilterId = request.job_status_informationEvent.information.identification_information.job_status_filter_id;
                    sJobType = string.Join(",", Array.ConvertAll(request.job_status_informationEvent.information.identification_information.job_type ?? new JobManagementContract.JOB_TYPE_ENTRY[0], t => t.category));
                    string sOperationId = request.job_status_informationEvent.information.identification_information.operation_id.ToString();
                    bool bOperationIdSpecified = request.job_status_informationEvent.information.identification_information.operation_idSpecified;
                    sSerialNumber = request.job_status_informationEvent.information.identification_information.serial_number;
                    sAccountName = request.job_status_informationEvent.information.identification_information.account_name;
                }

                // This block is entered only when the event carries a job status, even if the
                // identification part was missing.
                if (request != null && request.job_status_informationEvent != null && request.job_status_informationEvent.information != null && request.job_status_informationEvent.information.job_status != null)
                {
                    sJobStatusCompleteInformation = request.job_status_informationEvent.information.job_status.complete_information;
                    sJobStatus = request.job_status_informationEvent.information.job_status.status;

                    if (log.IsDebugEnabled)
                    {
                        log.DebugFormat("Alphard2.StatusEvent: sJobStatus: {0}, sJobStatusCompleteInformation: {1}, jobRefId: {2}", sJobStatus, sJobStatusCompleteInformation, sJobReferenceId);
                    }

                    // Without a reference id there is no session or job guid to report against, so
                    // the event is dropped.
                    if (string.IsNullOrEmpty(sJobReferenceId))
                    {
                        return;
                    }

                    // The reference holds the session id and the job guid joined by '|', so
                    // "s1|g7" gives session "s1" and guid "g7"; any further '|' parts are ignored.
                    string[] jobReferenceParts = sJobReferenceId.Split('|');
                    if (string.IsNullOrEmpty(jobReferenceParts[0]))
                    {
                        return;
                    }
                    if (jobReferenceParts.Length < 2 || string.IsNullOrEmpty(jobReferenceParts[1]))
                    {
                        return;
                    }

                    string sSessionId = jobReferenceParts[0];
                    string sJobGuid = jobReferenceParts[1];

                    // A client is created for each event and closed after at most one report.
                    FennoNoThriftClient client = new FennoNoThriftClient();
                    try
                    {
                    // Status strings are compared exactly, case included; a status outside these
                    // branches, such as COMPLETED with any other completion value, sends nothing
                    // but the client is still closed.
                    if (sJobStatus == "PROCESSING" || sJobStatus == "RUNNING")
                    {
                        client.ReportJobStatus(sSessionId, sJobGuid, QUARALORConstants.JOB_STATUS_PROCESSING);
                        if (log.IsDebugEnabled)
                        {
                            log.DebugFormat("JobManagementCallback JobStatusProcessing - {0} ", sJobStatus);
                        }
                    }
                    else if (sJobStatus == "COMPLETED" && sJobStatusCompleteInformation == "OK")
                    {
                        client.ReportJobStatus(sSessionId, sJobGuid, QUARALORConstants.JOB_STATUS_RELEASED);
                        if (log.IsDebugEnabled)
                        {
                            log.DebugFormat("JobManagementCallback JobStatusProcessing - {0} ", "just got the released status");
                        }
                    }
                    else if (sJobStatus == "COMPLETED" && sJobStatusCompleteInformation == "CANCEL")
                    {
                        client.ReportJobStatus(sSessionId, sJobGuid, QUARALORConstants.JOB_STATUS_CANCELLED);
                        if (log.IsDebugEnabled)
                        {
                            log.DebugFormat("JobManagementCallback JobStatusProcessing - {0} ", "just got the cancelled status");
                        }
                    }
                    else if (sJobStatus == "COMPLETED" && sJobStatusCompleteInformation == "NG")
                    {
                        // A failed completion is reported with the same cancelled constant as a
                        // cancel, so the server cannot tell the two apart.
                        client.ReportJobStatus(sSessionId, sJobGuid, QUARALORConstants.JOB_STATUS_CANCELLED);
                        if (log.IsDebugEnabled)
                        {
                            log.DebugFormat("JobManagementCallback JobStatusProcessing - {0} ", "just got the NG status");
                        }
                    }

                    }
                    finally
                    {
                        client.Close();
                    }
                }



            }
            catch (Exception x)
            {
                // Errors, including those from the client call, are written only when debug
                // logging is on and are not rethrown to the device.
                if (log.IsDebugEnabled)
                {
                    log.Debug("Alphard2.Status - ", x);
                }
            }
            finally
            {
                if (!string.IsNullOrEmpty(sKey))
                {
                    DateTime dtTime;
                    m_ConcurrentEventBlock.TryRemove(sKey, out dtTime);
                }
            }
        }
    }
}
