using System.Collections.Generic;
using System.ServiceModel;

namespace Talmezo.Server.SpoolerContract
{
    /// <summary>
    /// A service contract used by a client to get the activity list of a job.
    /// </summary>
    /// 
    [ServiceContract(Name = "ActivityLogService", Namespace = "http://www.cydalio.com/ws/spooler_server/ActivityLog")]
    public interface IActivityLog
    {
        /// <summary>
        /// Get activities of a job
        /// </summary>
        /// <param name="jobId">Job Id</param>
        /// <returns>known faults:
        /// JobIdNotFoundException, 
        /// UnableToProccessJobException</returns>
        /// 
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        List<Activity> GetActivities(string jobId);

        /// <summary>
        /// Keep this service active for the client when the spooler host disable the auto shut down.
        /// An therefore the client is expected to call this once it detects that an activity is inactive.
        /// </summary>
        /// 
        [OperationContract]
        [FaultContract(typeof(ServiceFault))]
        void KeepAlive();
    }
}
