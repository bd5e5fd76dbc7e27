/*
 * Lists the three stages a process notification can report.
 */
namespace FennoNo.CSharp.Library.DbDriver.Events
{
    public enum ProcessNotificationType
    {
        Start,
        Fail,
        Finish
    }
}
