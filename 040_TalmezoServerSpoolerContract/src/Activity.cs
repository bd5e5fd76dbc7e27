/*
 * Carries one job activity entry over WCF; IActivityLog.GetActivities returns a list of these for
 * a job.
 */
using System;
using System.Runtime.Serialization;

namespace Talmezo.Server.SpoolerContract
{
    [DataContract]
    public class Activity
    {
        [DataMember]
        public string JobId;
        [DataMember]
        public string Owner;
        /// <summary>
        /// A plain string, not the JobStatus flags enum.
        /// </summary>
        [DataMember]
        public string Status;
        [DataMember]
        public string SubStatus;
        [DataMember]
        public string Source;
        [DataMember]
        public string Destination;
        [DataMember]
        public string Notes;
        [DataMember]
        public DateTime Created;
    }
}
