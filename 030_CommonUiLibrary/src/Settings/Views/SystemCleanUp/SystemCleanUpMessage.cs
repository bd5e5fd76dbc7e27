/*
 * Carries no data; handling one starts the confirmed system clean-up.
 */
namespace CommonUiLibrary.Settings.Views.SystemCleanUp;

public class SystemCleanUpMessage
{
    public SystemCleanUpMessage()
    {
    }
}
