/*
 * Client-side secure protocol setup: one flag for each of five cipher families, the
 * IsExpriarationVerification flag, and lists of allowed TLS versions and hash types.
 */
using System.Collections.Generic;
using IxmeRo.Common;

namespace IxmeRo
{
    public interface ISecureProtocolClientSetting
    {
        bool IsDESEnabled();
        bool Is3DESEnabled();
        bool IsAESEnabled();
        bool IsARCFOUREnabled();
        bool IsAESGCMEnabled();
        bool IsExpriarationVerification();
        List<SecureProtocolsTLSVersionType> GetTLSVersionTypes();
        List<SecureProtocolsHashType> GetHashTypes();
    }
}
