/*
 * Two choices of account: the local system account or a custom one.
 */
namespace CommonUiLibrary.Settings.Views.ServiceAccountManager
{
    public enum ServiceAccountManagerOption
    {
        LocalSystem,
        CustomAccount
    }
}
