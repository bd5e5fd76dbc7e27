/*
 * Passed to IIxmeRo.Login to choose local authentication or the device's own setting.
 */
namespace IxmeRo.Common
{
    public enum AuthenticationType
    {
        UseLocalAuthentication,
        UseSettingOnDevice
    }
}
