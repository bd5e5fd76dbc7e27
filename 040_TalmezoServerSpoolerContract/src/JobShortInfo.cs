using System.Runtime.Serialization;

namespace Talmezo.Server.SpoolerContract
{
    /// <summary>
    /// A minimal description of a <see cref="Talmezo.Server.SpoolerContract.Job"/>. 
    /// Some API may return a list of this type instead of the full Job description type in order to improve performance.
    /// </summary>
    /// 
    [DataContract]
    public class JobShortInfo
    {
        /// <summary>
        /// ID assigned to this job.
        /// </summary>
        /// 
        [DataMember]
        public string JobId;

        /// <summary>
        /// Name of the owner of this job with a format of "Domain\Name".
        /// </summary>
        /// 
        [DataMember]
        public string StandardOwnerName;

        /// <summary>
        /// The matching MOID of this job.
        /// </summary>
        /// 
        [DataMember]
        public string Moid;
    }
}
