using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Talmezo.Server.SpoolerContract
{
    /// <summary>
    /// A complex type that described an event type, optional result and a <see cref="Talmezo.Server.SpoolerContract.Job"/> object
    /// that might trigger the event.
    /// </summary>
    [DataContract]
    public class EventDetails
    {

        /// <summary>
        /// The event name.
        /// </summary>
        /// 
        [DataMember]
        public string EventType;

        /// <summary>
        /// A key value pairs containing the result of triggering the event.
        /// </summary>
        /// 
        [DataMember]
        public Dictionary<string, object> Result;

        /// <summary>
        /// A <see cref="Talmezo.Server.SpoolerContract.Job"/> object that triggers this event.
        /// </summary>
        /// 
        [DataMember]
        public Job Job;

        /// <summary>
        /// A collections of job ids/
        /// </summary>
        [DataMember]
        public List<string> JobIds;

        /// <summary>
        /// A collection of short informations of jobs.
        /// </summary>
        [DataMember]
        public List<JobShortInfo> JobShortInfoList;
    }
}
