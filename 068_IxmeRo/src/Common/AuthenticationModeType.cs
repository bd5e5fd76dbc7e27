/*
 * Internal enum of four authentication modes, from Off (0) to ExtensionAuthentication (3).
 */
namespace IxmeRo.Common
{
    enum AuthenticationModeType
    {
        Off,
        LocalAuthentication,
        NetworkAuthentication,
        ExtensionAuthentication
    }
}
