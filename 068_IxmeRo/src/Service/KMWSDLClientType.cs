/*
 * Internal enum with seven members naming web service clients, such as AccountManagement and
 * DeviceSetting.
 */
namespace IxmeRo.Service
{
    enum KMWSDLClientType
    {
        AccountManagement,
        AuthenticationAuthorization,
        AuthenticationAuthorizationSetting,
        CounterInformation,
        DeviceInfromation,
        DeviceSetting,
        DeviceStatus,
    };
}
