/*
 * Progress notifications of the long operations (backup, restore, encryption) for whoever shows
 * them: the operations call Invoke, the screens and the command line listen on OnProcessCall.
 */
using FennoNo.EasyConfigLogic.Database;
using static FennoNo.EasyConfigLogic.Backup.BackupRestore;

namespace FennoNo.EasyConfigLogic.Tools;

public enum NotificationType
{
    Info,
    Warning,
    Error,
    Progress,
    StatusInfo = Progress,
    Information = Warning,
    Message = Info
}

public class OperationNotificationEventArgs : EventArgs
{
}

public class BackupProcessNotificationEventArgs : OperationNotificationEventArgs
{
    public BackupProcessNotificationEventArgs(NotificationType type, BackupStep step, params object[] arguments)
    {
        Type = type;
        Step = step;
        Arguments = arguments;
    }

    public NotificationType Type { get; }
    public BackupStep Step { get; }

    /// <summary>What the step is about (a file, a folder reference), shown after its text.</summary>
    public object[] Arguments { get; }
}

public class RestoreProcessNotificationEventArgs : OperationNotificationEventArgs
{
    public RestoreProcessNotificationEventArgs(NotificationType type, RestoreStep step, params object[] arguments)
    {
        Type = type;
        Step = step;
        Arguments = arguments;
    }

    public NotificationType Type { get; }
    public RestoreStep Step { get; }

    /// <summary>What the step is about (a folder reference, an OEM name), shown with or after its text.</summary>
    public object[] Arguments { get; }
}

public static class OperationNotifier
{
    public static event EventHandler<OperationNotificationEventArgs> OnProcessCall;

    public static void Invoke(object sender, OperationNotificationEventArgs args)
    {
        OnProcessCall?.Invoke(sender, args);
    }
}
