/*
 * The account the product's services run under: the local system or a chosen Windows account.
 */
namespace CommonUiLibrary.UserControls
{
    public enum ServiceAccountType
    {
        LocalSystem,
        CustomAccount
    }
}
