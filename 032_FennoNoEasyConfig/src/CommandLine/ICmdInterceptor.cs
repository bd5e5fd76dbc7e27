/*
 * Contract whose one method marks a command as having been executed.
 */
namespace FennoNo.EasyConfig.CommandLine
{
    public interface ICmdInterceptor
    {
        void SetHasBeenExecuted();
    }
}
