using System;
using System.Runtime.Serialization;

namespace Talmezo.Server.SpoolerContract
{
    /// <summary>
    /// Flags for job status.
    /// </summary>
    /// <remarks>
    /// These values are supposed to be used as flags. This means that for convenience status values
    /// of value type bitfield are assigned to job objects as atomically once writable during certain steps of job processing.
    /// Currently there are neither utilities nor job control method over job status values of bitfield.
    /// 
    /// <para>
    /// This is because job status is basically <see cref="Spooling"/> during spooling and remains intact as is spooled.
    /// The exception is colored job. Colored job gets status of <see cref="Spooling"/> at the moment of spooling completion.
    /// Sleeping colored job has <see cref="Ready"/> status only. Once spooling is completed,
    /// job finalization is done setting <see cref="Spooling"/> off and <see cref="Ready"/> on.
    /// </para>
    /// 
    /// <para>
    /// Basically, a job is first scanned with resulting status of <see cref="Ready"/> assigned first.
    /// When printing process takes over the job, the job changes its status to {<see cref="Ready"/>, <see cref="Printing"/>}.
    /// Printing process finishes printing pages and disposes the job by releasing it in which case
    /// the job status gets to <see cref="Released"/>.
    /// It also cancels a printing job in which case the job status gets to <see cref="Cancelled"/>.
    /// </para>
    /// 
    /// <para>
    /// For scanned job flagged as <see cref="Ready"/>, job is cancelled as <see cref="Cancelled"/>
    /// or deleted as <see cref="Deleted"/> by document handling components,
    /// And then there is a timer mechanism. When document is handled timeout, the job becomes <see cref="Expired"/>.
    /// For colored jobs, the job status will be {<see cref="Spooling"/>, <see cref="Cancelled"/>} if it is cancelled on RUI.
    /// </para>
    /// 
    /// <para>
    /// The status words could have extra flag set when logged at the end of job life. These flags are
    /// set in TSSCManager when colored job is intentionally cancelled by user after abort request, or
    /// data-expiration timer is broken.
    /// </para></remarks>
    [DataContract]
    [Flags]
    public enum JobStatus : int
    {
        /// <summary>
        /// Spooling.
        /// </summary>
        [EnumMember]
        Spooling = 0x0001,
        /// <summary>
        /// Ready to print.
        /// </summary>
        [EnumMember]
        Ready    = 0x0002,
        /// <summary>
        /// Printing.
        /// </summary>
        [EnumMember]
        Printing = 0x0004,
        /// <summary>
        /// Printed(released).
        /// </summary>
        [EnumMember]
        Released = 0x0008,
        /// <summary>
        /// Deleted by methods such as <see cref="IJobControl.DeleteJob"/>.
        /// </summary>
        [EnumMember]
        Deleted  = 0x0010,
        /// <summary>
        /// Expired.
        /// </summary>
        [EnumMember]
        Expired  = 0x0020,
        /// <summary>
        /// Cancelled by methods such as <see cref="IJobControl.CancelReleaseJob"/>.
        /// </summary>
        [EnumMember]
        Cancelled= 0x0040,
    }
}
