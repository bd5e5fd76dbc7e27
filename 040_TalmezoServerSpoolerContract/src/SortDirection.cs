using System.Runtime.Serialization;

namespace Talmezo.Server.SpoolerContract
{
    /// <summary>
    /// Sort direction.
    /// </summary>
    /// 
    [DataContract]
    public enum SortDirection
    {
        /// <summary>
        /// Ascending order.
        /// </summary>
        /// 
        [EnumMember]
        Ascending,
        /// <summary>
        /// Decending order.
        /// </summary>
        /// 
        [EnumMember]
        Descending
    }
}
