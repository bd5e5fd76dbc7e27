/*
 * Turns status and step enum values into localized text. Each overload uses the value's name from
 * ToString as the key into the generated Resources table, so every enum member needs a string
 * resource of the same name.
 */
using System.Resources;
using CommonUiLibrary.Properties;
using FennoNo.EasyConfigLogic.Backup;
using FennoNo.EasyConfigLogic.Database;
using FennoNo.EasyConfigLogic.PortsManagement;
using FennoNo.EasyConfigLogic.Tools;
using static FennoNo.EasyConfigLogic.Database.EncryptDecryptHelper;
using static FennoNo.EasyConfigLogic.Database.UpgradeHelper;
using static FennoNo.EasyConfigLogic.Tools.SystemCleanUp;

namespace CommonUiLibrary;

public class ResourcesMessages
{
    private static ResourceManager resources = new(typeof(Resources));

    public static string GetMessage(string e)
    {
        // GetString looks up the current UI culture and returns null for a missing key; the ! only
        // silences the compiler, so callers can still receive null.
        return resources.GetString(e)!;
    }

    public static string GetMessage(Status e)
    {
        return GetMessage(e.ToString());
    }

    public static string GetMessage(BackupRestore.BackupStep e)
    {
        return GetMessage(e.ToString());
    }

    public static string GetMessage(BackupRestore.RestoreStep e)
    {
        return GetMessage(e.ToString());
    }

    public static string GetMessage(SystemCleanUpStep e)
    {
        return GetMessage(e.ToString());
    }

    public static string GetMessage(StepProcess e)
    {
        return GetMessage(e.ToString());
    }

    public static string GetMessage(PortsManagement.PortsConfigurationStep e)
    {
        return GetMessage(e.ToString());
    }
}
