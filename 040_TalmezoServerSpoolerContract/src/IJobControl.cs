using System.Collections.Generic;
using System.ServiceModel;

namespace Talmezo.Server.SpoolerContract
{
    /// <summary>
    /// A service contract that provides an interface for a client to control the jobs on the spooler host. Note that the Jobantastic related
    /// sevice operations are not part of this contract.
    /// </summary>
    /// 
    [ServiceContract(Namespace = "http://www.cydalio.com/ws/spooler_server/JobControl", Name = "JobControlService")]
    public interface IJobControl
    {
        /// <summary>
        /// Get a client-controlled view of the jobs on the system. 
        /// </summary>
        /// <param name="request">A <see cref="Talmezo.Server.SpoolerContract.JobQueryRequest"/> complex type instance that indicates what jobs should be returned. </param>
        /// <returns>Number of jobs in the view.</returns>
        /// <remarks>After the job view creation, most of the job operation
        /// over the spooler service will be confirmed on this view. For example, the following call will only return the
        /// BlackAndWhite jobs that are Ready at the time this view was created:
        /// GetJobCount("PrintColor == @1 AND Status == @2", true, JobStatus.Ready);
        /// If caller wants a latest result of this query, it needs to create a new job view via the GetJobCount call
        /// again. And once a new job view is created, old view become obsleted.
        /// Up to 16 views can be created in one session.
        /// </remarks>
        /// 
        [OperationContract(IsOneWay = false)]
        [FaultContract(typeof(ServiceFault))]
        int GetJobCount(JobQueryRequest request);

        /// <summary>
        /// Get jobs of a job view according to desired paging and sorting purpose
        /// </summary>
        /// <param name="request">A <see cref="Talmezo.Server.SpoolerContract.GetJobRequest"/> complex type instance that encapsulates the query paging
        /// ande sorting parameters. It also contains a <see cref="Talmezo.Server.SpoolerContract.JobQueryRequest"/> query parameter.</param>
        /// <returns>Collection of jobs that meet the request</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<Job> GetJobs(GetJobRequest request);

        /// <summary>
        /// Get infomration about a job.
        /// </summary>
        /// <param name="jobId">Id of the job.</param>
        /// <returns>A <see cref="Talmezo.Server.SpoolerContract.Job"/> complex type instance that contains the information about the job.</returns>
        /// 
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        Job GetJobInfo(string jobId);

        /// <summary>
        /// Can be invoked by:
        /// 1) An administrator can any jobs using this method.
        /// 2) An operator can only delete the jobs he/she owns.
        /// 3) A guest user can only delete his/her own jobs.
        /// Only the jobs that currently provided by the dynamic view will take effect.
        /// Might throw exception if any job has been deleted or expired.
        /// 
        /// The call-back specified in the callback interface, if implemented, will receive one event on each specified job with an event type "JobDeleted".
        /// </summary>
        /// <param name="jobIds">A colleciton of job ids. If set to zero length, it indicates non-spooled jobs. </param>
        [OperationContract(IsOneWay = true)]
        void DeleteJob(List<string> jobIds);

        /// <summary>
        /// Release sleeping jobs or cancel the spooling or printing jobs:
        /// 1) An administrator can operate on any jobs using this method.
        /// 2) An operator can only operate on jobs he/she owns.
        /// 3) A guest user can only operate on his/her own jobs.
        /// For sleeping jobs, release these jobs to be printed.
        /// For a Ready job, cancel it.
        /// For an Printing job, cancel the job printing.
        /// Only the jobs that currently provided by the dynamic view will take effect.
        /// An exception might be thrown If not all matched jobs can be released.
        /// The call-back specified in the callback interface, if implemented, will receive one event on each specified job with the event type either "JobFinished" or "JobCancelled".
        /// For colored jobs, only event "JobAbortCancelled" will be sent.
        /// </summary>
        /// <param name="jobIds">A collection of job ids. If set to zero length, it indicates non-spooled jobs.</param>
        [OperationContract(IsOneWay = true)]
        void CancelReleaseJob(List<string> jobIds);

        /// <summary>
        /// Purge any historical jobs
        /// </summary>
        /// 
        [OperationContract(IsOneWay = true)]
        void PurgeJob(List<string> jobIds);

        /// <summary>
        /// Purge any historical jobs in the system.
        /// </summary>
        /// <param name="isAllJobs">True indicate all history jobs, false otherwise.</param>
        /// <remarks>If this method is recognized, the ActiveJobCount property will be updated accordingly.</remarks>
        /// 
        [OperationContract(IsOneWay = true)]
        void PurgeHistorical(bool isAllJobs);

        /// <summary>
        /// Get available disk size of the system.
        /// </summary>
        /// <returns>Available disk size in bytes.</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        long AvailableDiskSpace();

        /// <summary>
        /// Keep this service active for the client when the spooler host disable the auto shut down.
        /// An therefore the client is expected to call this once it detects that an activity is inactive.
        /// </summary>
        /// 
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void KeepAlive();

        /// <summary>
        /// Just a NOP summoned making sure the client, mostly likely from a different studio, won't get an staled job view.
        /// Should return 0 always if success.
        /// </summary>
        /// <returns>Return 0.</returns>
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        int Ping();
    }
}
