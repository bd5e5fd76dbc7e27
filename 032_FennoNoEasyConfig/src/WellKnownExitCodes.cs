/*
 * Fixed process exit codes: zero means success, negative values name each failure kind, and
 * ServiceIsBusy sits apart at -100.
 */
namespace FennoNo.EasyConfig
{
    public static class WellKnownExitCodes
    {
        public const int Success = 0;
        public const int UnhadledException = -1;
        public const int CommandLineExecutionFailed = -2;
        public const int FileNotFound = -3;
        public const int EasyConfigAllreadyInitialised = -4;
        public const int RequiresAdministrator = -5;

        public const int ServiceIsBusy = -100;
    }
}
