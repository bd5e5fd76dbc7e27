/*
 * Network protocol switches for a device: the SSL state with separate server and client
 * secure-protocol settings, WSD scan and print flags with a scan timer, and enhanced WSD and HTTP
 * flags, each paired with an SSL variant.
 */
namespace IxmeRo
{
    public interface INetworkSetting
    {
        bool IsSecureProtocolSSLEnabled();
        ISecureProtocolServerSetting GetSecureProtocolServerSetting();
        ISecureProtocolClientSetting GetSecureProtocolClientSetting();

        bool IsWSDScanProtocolEnabled();
        int GetWSDScanTimer();
        bool IsWSDPrintProtocolEnabled();
        bool IsEnhancedWSDProtocolEnabled();
        bool IsEnhancedWSDSSLProtocolEnabled();
        bool IsHTTPProtocolEnabled();
        bool IsHTTPSSLProtocolEnabled();
    }
}
