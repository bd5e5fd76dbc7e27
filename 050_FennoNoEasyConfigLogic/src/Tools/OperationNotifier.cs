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
    StatusInfo = Progress
}

public class OperationNotificationEventArgs : EventArgs
{
}

public class BackupProcessNotificationEventArgs : OperationNotificationEventArgs
{
    public BackupProcessNotificationEventArgs(NotificationType type, BackupStep step, object additionalInformation = null)
    {
        Type = type;
        Step = step;
        AdditionalInformation = additionalInformation;
    }

    public NotificationType Type { get; }
    public BackupStep Step { get; }
    public object AdditionalInformation { get; }
}

public class RestoreProcessNotificationEventArgs : OperationNotificationEventArgs
{
    public RestoreProcessNotificationEventArgs(NotificationType type, RestoreStep step, string additionalInformation = null)
    {
        Type = type;
        Step = step;
        AdditionalInformation = additionalInformation;
    }

    public NotificationType Type { get; }
    public RestoreStep Step { get; }
    public string AdditionalInformation { get; }
}

public static class OperationNotifier
{
    public static event EventHandler<OperationNotificationEventArgs> OnProcessCall;

    public static void Invoke(object sender, OperationNotificationEventArgs args)
    {
        OnProcessCall?.Invoke(sender, args);
    }
}
