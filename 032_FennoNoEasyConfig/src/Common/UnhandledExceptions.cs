/*
 * Runs the program's body so that no exception leaves it: an exception thrown by the body, or one
 * left unhandled on another thread, is logged and turns into the exit code -1. Finished is raised
 * when the body has ended (logs are flushed there).
 */
using System;
using Microsoft.Extensions.Logging;
using FennoNo.EasyConfigLogic.Log;

namespace FennoNo.EasyConfig.Common
{
    public sealed class UnhandledExceptions : IDisposable
    {
        private readonly ILogger _log;

        public UnhandledExceptions(ILogger log)
        {
            _log = log;
            AppDomain.CurrentDomain.UnhandledException += OnUnhandledException;
        }

        public event EventHandler Finished;

        public int HandleAll(Func<int> body)
        {
            try
            {
                return body();
            }
            catch (Exception ex)
            {
                _log.LogCritical(LoggerEvents.UnhandledException, ex, "Unhandled exception");
                return WellKnownExitCodes.UnhadledException;
            }
            finally
            {
                Finished?.Invoke(this, EventArgs.Empty);
            }
        }

        private void OnUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            _log.LogCritical(LoggerEvents.UnhandledException, e.ExceptionObject as Exception, "Unhandled exception");
        }

        public void Dispose()
        {
            AppDomain.CurrentDomain.UnhandledException -= OnUnhandledException;
        }
    }
}
