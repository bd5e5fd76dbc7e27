/*
 * A log4net forwarding appender that tags each logged exception with a numbered id, kept in the
 * exception's Data, and shortens repeat logs of the same exception. The first log shows the id
 * plus the full exception string, or only the message for IDoNotLogCallstack exceptions. Later
 * logs show the id plus only the stack text added since the previous log. The rewritten event goes
 * to every attached appender.
 */
using log4net.Appender;
using log4net.Core;

namespace Sellerex.Logging;

public class BriefExceptionAppender : ForwardingAppender
{
    private record ExceptionLogState(int Id)
    {
        public int LoggedStackLength;
    }

    public bool IncrementalCallstack { get; set; } = true;

    private static int exceptionCounter;

    protected override void Append(LoggingEvent loggingEvent)
    {
        Exception exception = loggingEvent.ExceptionObject;

        if (exception is not null)
        {
            LoggingEventData loggingEventData = loggingEvent.GetLoggingEventData();

            bool print = exception is not IDoNotLogCallstack;
            var state = exception.Data.Values.OfType<ExceptionLogState>().FirstOrDefault();

            if (state is not null)
            {
                // Example: first logged with a 120-char stack and later with a 300-char one, this
                // prints the last 180 chars; a stack shorter than the recorded length is printed
                // whole.
                string stack = (IncrementalCallstack && print)
                    ? (state.LoggedStackLength <= (exception.StackTrace?.Length ?? 0)
                        ? (exception.StackTrace ?? string.Empty)[state.LoggedStackLength..]
                        : exception.StackTrace ?? string.Empty).TrimStart()
                    : string.Empty;

                loggingEventData.ExceptionString = $"[{state.Id}] {stack}";
            }
            else
            {
                // Interlocked gives distinct ids across threads.
                state = new ExceptionLogState(Interlocked.Increment(ref exceptionCounter));
                exception.Data.Add("Sellerex.Logging.ExceptionState", state);

                loggingEventData.ExceptionString = $"[{state.Id}] {(print ? loggingEventData.ExceptionString : exception.Message)}";
            }

            if (IncrementalCallstack && print)
                state.LoggedStackLength = exception.StackTrace?.Length ?? 0;

            loggingEvent = new LoggingEvent(loggingEventData);
        }

        foreach (var appender in Appenders)
            appender.DoAppend(loggingEvent);
    }
}
