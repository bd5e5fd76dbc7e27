/*
 * Three responses to exceeding a sheet limit: warn, stop the next job, or stop now.
 */
namespace IxmeRo.Common
{
    public enum LimitSheetOverCancelType
    {
        Warning,
        StopNextJob,
        StopNow
    }
}
