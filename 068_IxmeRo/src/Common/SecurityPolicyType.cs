/*
 * Secure or non-secure policy, returned for HTTP and IPP by ISecureProtocolServerSetting.
 */
namespace IxmeRo.Common
{
    public enum SecurityPolicyType
    {
        Secure,
        NonSecure
    }
}
