using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Talmezo.Server.SpoolerContract
{
    /// <summary>
    /// A complex type that encapsulates job query related parameters.
    /// </summary>
    /// 
    [DataContract]
    public class JobQueryRequest
    {
        /// <summary>
        /// A SQL query like query string.
        /// </summary>
        /// 
        [DataMember]
        public string WhereClause;

        /// <summary>
        /// A collections of additional values that may used in the query string.
        /// </summary>
        /// 
        [DataMember]
        public List<object> Values;

        /// <summary>
        /// Type of the job being queried.
        /// </summary>
        [DataMember]
        public JobStatus JobType;

        /// <summary>
        /// True if queries for both active and historical jobs, false otherwise.
        /// </summary>
        /// 
        [DataMember]
        public bool IsAllJobs;

    }
}
