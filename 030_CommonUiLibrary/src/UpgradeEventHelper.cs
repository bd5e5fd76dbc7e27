/*
 * Turns database upgrade notification events into status text for display. HandleUpgradeProcess is
 * the single public entry point: it type-tests the event against four argument types and forwards
 * it to a private handler. Each handler maps the notification type, and in some cases whether the
 * main database is involved, to an UpgradeHelper.Status or step and resolves it through
 * ResourcesMessages. Unrecognised events, and some notification types, produce an empty string.
 */
using System;
using System.Text.RegularExpressions;
using FennoNo.CSharp.Library.DbDriver.Events;
using FennoNo.EasyConfigLogic;
using FennoNo.EasyConfigLogic.Database;
using StepUpgradeNotificationEventArgs = FennoNo.CSharp.Library.DbDriver.Events.StepUpgradeNotificationEventArgs;

namespace CommonUiLibrary;

public static class UpgradeEventHelper
{
    /// <summary>
    /// Start maps to a verifying status and Finish to UpdateDatabase for the main database, while
    /// the other database stays on its verifying status for both. Any other type, such as Fail,
    /// maps to UnretriableError.
    /// </summary>
    private static string HandleUpgradeProcessNotification(UpgradeProcessNotificationEventArgs upgradeProcessNotificationArgs)
    {
        UpgradeHelper.Status scriptUpgradeResult;
        
        bool isMainDb = upgradeProcessNotificationArgs.IsMainDatabase;
        
        switch (upgradeProcessNotificationArgs.Type)
        {
            case ProcessNotificationType.Start:
                scriptUpgradeResult = isMainDb ? UpgradeHelper.Status.VerifyingDatabase : UpgradeHelper.Status.VerifyingEasyConfigDatabase;
                break;
            case ProcessNotificationType.Finish:
                scriptUpgradeResult = isMainDb ? UpgradeHelper.Status.UpdateDatabase : UpgradeHelper.Status.VerifyingEasyConfigDatabase;
                break;
            default:
                scriptUpgradeResult = UpgradeHelper.Status.UnretriableError;
                break;
        }

        return ResourcesMessages.GetMessage(scriptUpgradeResult);
    }

    /// <summary>
    /// Takes the driver's step event, because the using alias binds the unqualified name to it.
    /// Start and Fail both report the running step version; Finish and any other type return an
    /// empty string.
    /// </summary>
    private static string HandleStepUpgradeNotification(StepUpgradeNotificationEventArgs stepUpgradeNotificationArgs)
    {
        string message = string.Empty;
        
        switch (stepUpgradeNotificationArgs.Type)
        {
            case ProcessNotificationType.Start:
            case ProcessNotificationType.Fail:
                string messageFormat = CommonUiLibrary.Properties.Resources.RunningStepVersion;
                // A format string with two placeholders receives an empty first argument, and the
                // regex then collapses the doubled spaces left behind. For example, "Running {0}
                // step {1}" with version 5 becomes "Running  step 5" and then "Running step 5".
                if (messageFormat.Contains("{1}"))
                {
                    message = Regex.Replace(string.Format(messageFormat, string.Empty, stepUpgradeNotificationArgs.Step.ScriptVersion), @"\s+", " ");
                }
                else
                {
                    // A single-placeholder format takes the script version as {0}.
                    message = string.Format(messageFormat, stepUpgradeNotificationArgs.Step.ScriptVersion);
                }
                break;
            default:
                break;
        }

        return message;
    }

    private static string HandleDatabaseStatusNotification(DatabaseStatusNotificationEventArgs databaseStatusNotificationArgs)
    {
        string message = string.Empty;

        // Computed up front, but used only in the Start case.
        UpgradeHelper.Status databaseStatus = databaseStatusNotificationArgs.IsMainDatabase ? UpgradeHelper.Status.CheckingStatusDatabase : UpgradeHelper.Status.CheckingStatusEasyConfigDatabase;
        
        switch (databaseStatusNotificationArgs.Type)
        {
            case ProcessNotificationType.Start:
                message = ResourcesMessages.GetMessage(databaseStatus);
                break;
            case ProcessNotificationType.Fail:
                message = ResourcesMessages.GetMessage(UpgradeHelper.Status.UnretriableError);
                break;
            // Finish, and any type not listed, return the empty string.
            case ProcessNotificationType.Finish:
                break;
        }

        return message;
    }
    
    private static string HandleStepUpgradeProcess(FennoNo.EasyConfigLogic.Database.StepUpgradeNotificationEventArgs stepUpgradeNotificationArgs)
    {
        // For the EasyConfig step event, the message is looked up from the step object itself
        // rather than from a status.
        return ResourcesMessages.GetMessage(stepUpgradeNotificationArgs.Step);
    }

    public static string HandleUpgradeProcess(UpgradeNotificationEventArgs e)
    {
        string messageToShow = string.Empty;
        
        // The first matching type wins; an event matching none of the four branches returns an
        // empty string.
        if (e is UpgradeProcessNotificationEventArgs upgradeProcessNotificationArgs)
        {
            messageToShow = HandleUpgradeProcessNotification(upgradeProcessNotificationArgs);
        }
        else if (e is StepUpgradeNotificationEventArgs stepUpgradeNotificationArgs)
        {
            messageToShow = HandleStepUpgradeNotification(stepUpgradeNotificationArgs);
        }
        else if (e is DatabaseStatusNotificationEventArgs databaseStatusNotificationArgs)
        {
            messageToShow = HandleDatabaseStatusNotification(databaseStatusNotificationArgs);
        }
        else if (e is FennoNo.EasyConfigLogic.Database.StepUpgradeNotificationEventArgs stepEasyConfigUpgradeNotificationArgs)
        {
            messageToShow = HandleStepUpgradeProcess(stepEasyConfigUpgradeNotificationArgs);
        }

        return messageToShow;
    }
}
