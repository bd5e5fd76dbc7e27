/*
 * The RESULT recorded in DBINFO for a step or command.
 */
namespace FennoNo.CSharp.Library.DbDriver.Database.StepsConfig
{
    public enum StepProcessResult
    {
        Success = 0,
        Fail = 1
    }
}
