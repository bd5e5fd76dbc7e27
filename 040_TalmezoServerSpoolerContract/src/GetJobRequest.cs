using System.Runtime.Serialization;

namespace Talmezo.Server.SpoolerContract
{
    /// <summary>
    /// A complex type that hold parameters to get jobs via <see cref="Talmezo.Server.SpoolerContract.IJobControl.GetJobs(Talmezo.Server.SpoolerContract.GetJobRequest)"/>.
    /// It contains a <see cref="Talmezo.Server.SpoolerContract.JobQueryRequest"/>, sorting parameters, and paging parameters.
    /// If both StartIndex and PageSize are not provided, return all job ids ordered by the Id desceding.
    /// If SortItem is not provided, order the results by Id desceding.
    /// </summary>
    /// 
    [DataContract]
    public class GetJobRequest
    {
        /// <summary>
        /// Start index(0 based) of the returned job id list
        /// </summary>
        [DataMember]
        public int StartIndex;

        /// <summary>
        /// Limit the returned job id list to PageSize items.
        /// </summary>
        [DataMember]
        public int PageSize;

        /// <summary>
        /// Sort the returned jobs on the item.
        /// </summary>
        [DataMember]
        public string SortItem;

        /// <summary>
        /// Sort direcation: Ascending or Descending
        /// </summary>
        /// 
        [DataMember]
        public SortDirection Direction;

        /// <summary>
        /// A <see cref="Talmezo.Server.SpoolerContract.JobQueryRequest"/> complex type instance that indicate what jobs should be returned. 
        /// </summary>
        /// 
        [DataMember]
        public JobQueryRequest JobQuery;
    }
}
