/*
 * TLS versions that appear in GetTLSVersionTypes lists; the first member groups SSL 3.0 with TLS
 * 1.0.
 */
namespace IxmeRo.Common
{
    public enum SecureProtocolsTLSVersionType
    {
        SSL3_0_TLS1_0,
        TLS1_1,
        TLS1_2
    }
}
