/*
 * Server-side counterpart to the client settings, with the same five cipher flags and the same TLS
 * version and hash lists. It also carries HTTP and IPP security policies instead of
 * IsExpriarationVerification.
 */
using System.Collections.Generic;
using IxmeRo.Common;

namespace IxmeRo
{
    public interface ISecureProtocolServerSetting
    {
        bool IsDESEnabled();
        bool Is3DESEnabled();
        bool IsAESEnabled();
        bool IsARCFOUREnabled();
        bool IsAESGCMEnabled();
        SecurityPolicyType GetHTTPSecurity();
        SecurityPolicyType GetIPPSecurity();
        List<SecureProtocolsTLSVersionType> GetTLSVersionTypes();
        List<SecureProtocolsHashType> GetHashTypes();
    }
}
