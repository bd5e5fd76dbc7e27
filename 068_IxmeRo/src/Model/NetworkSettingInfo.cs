/*
 * Holds the device's protocol switches, the WSD scan timer and two secure-protocol setting
 * objects, one for the server side and one for the client side. The flat values are set through
 * setters. The two nested objects are created with the instance and never replaced, so callers
 * fill them in place through GetSecureProtocolServerSettingInfo and
 * GetSecureProtocolClientSettingInfo. The interface getters hand out the same objects through the
 * ISecureProtocolServerSetting and ISecureProtocolClientSetting types. Dump logs the flat values
 * in one line and then has each nested object dump itself.
 */
using log4net;

namespace IxmeRo.Model
{
    /// <summary><b>NetworkSettingInfo</b> Class: the device's protocol settings (WSD, HTTP, secure protocols).</summary>
    class NetworkSettingInfo : INetworkSetting
    {
        private readonly ILog logger = LogManager.GetLogger(typeof(NetworkSettingInfo));

        private bool m_IsSecureProtocolSSLEnabled;
        private bool m_IsWSDScanProtocolEnabled;
        private int m_WSDScanTimer;
        private bool m_IsWSDPrintProtocolEnabled;
        private bool m_IsEnhancedWSDProtocolEnabled;
        private bool m_IsEnhancedWSDSSLProtocolEnabled;
        private bool m_IsHTTPProtocolEnabled;
        private bool m_IsHTTPSSLProtocolEnabled;
        /// <summary>
        /// Both objects are readonly and built here, so they are never null and keep their
        /// identity. A caller using the interface and a caller using the setters see the same
        /// object.
        /// </summary>
        private readonly SecureProtocolSettingInfo m_SecureProtocolServerSettingInfo = new SecureProtocolSettingInfo();
        private readonly SecureProtocolSettingInfo m_SecureProtocolClientSettingInfo = new SecureProtocolSettingInfo();

        public bool IsSecureProtocolSSLEnabled() { return this.m_IsSecureProtocolSSLEnabled; }
        /// <summary>
        /// Returns the same object as GetSecureProtocolServerSettingInfo, typed as the interface.
        /// </summary>
        public ISecureProtocolServerSetting GetSecureProtocolServerSetting() { return this.m_SecureProtocolServerSettingInfo; }
        public ISecureProtocolClientSetting GetSecureProtocolClientSetting() { return this.m_SecureProtocolClientSettingInfo; }
        public bool IsWSDScanProtocolEnabled() { return this.m_IsWSDScanProtocolEnabled; }
        public int GetWSDScanTimer() { return this.m_WSDScanTimer; }
        public bool IsWSDPrintProtocolEnabled() { return this.m_IsWSDPrintProtocolEnabled; }
        public bool IsEnhancedWSDProtocolEnabled() { return this.m_IsEnhancedWSDProtocolEnabled; }
        public bool IsEnhancedWSDSSLProtocolEnabled() { return this.m_IsEnhancedWSDSSLProtocolEnabled; }
        public bool IsHTTPProtocolEnabled() { return this.m_IsHTTPProtocolEnabled; }
        public bool IsHTTPSSLProtocolEnabled() { return this.m_IsHTTPSSLProtocolEnabled; }

        public SecureProtocolSettingInfo GetSecureProtocolServerSettingInfo() { return this.m_SecureProtocolServerSettingInfo; }
        public SecureProtocolSettingInfo GetSecureProtocolClientSettingInfo() { return this.m_SecureProtocolClientSettingInfo; }
        public void SetIsSecureProtocolSSLEnabled(bool i_Value) { this.m_IsSecureProtocolSSLEnabled = i_Value; }
        public void SetIsWSDScanProtocolEnabled(bool i_Value) { this.m_IsWSDScanProtocolEnabled = i_Value; }
        /// <summary>
        /// The timer is stored as given; no range or unit is applied here.
        /// </summary>
        public void SetWSDScanTimer(int i_Value) { this.m_WSDScanTimer = i_Value; }
        public void SetIsWSDPrintProtocolEnabled(bool i_Value) { this.m_IsWSDPrintProtocolEnabled = i_Value; }
        public void SetIsEnhancedWSDProtocolEnabled(bool i_Value) { this.m_IsEnhancedWSDProtocolEnabled = i_Value; }
        public void SetIsEnhancedWSDSSLProtocolEnabled(bool i_Value) { this.m_IsEnhancedWSDSSLProtocolEnabled = i_Value; }
        public void SetIsHTTPProtocolEnabled(bool i_Value) { this.m_IsHTTPProtocolEnabled = i_Value; }
        public void SetIsHTTPSSLProtocolEnabled(bool i_Value) { this.m_IsHTTPSSLProtocolEnabled = i_Value; }

        public void Dump()
        {
            // Paired values print as first/second, e.g. http/ssl = True/False means HTTP is
            // enabled and HTTP over SSL is not.
            logger.Info("[Device Controller] - ***NetworkSettingInfo Dump() start*** ssl = " + m_IsSecureProtocolSSLEnabled +
                ", wsd scan = " + m_IsWSDScanProtocolEnabled + " (timer " + m_WSDScanTimer + "), wsd print = " + m_IsWSDPrintProtocolEnabled +
                ", enhanced wsd/ssl = " + m_IsEnhancedWSDProtocolEnabled + "/" + m_IsEnhancedWSDSSLProtocolEnabled +
                ", http/ssl = " + m_IsHTTPProtocolEnabled + "/" + m_IsHTTPSSLProtocolEnabled);
            // Server settings are logged before client settings, and both come between the start
            // and finished lines.
            m_SecureProtocolServerSettingInfo.Dump();
            m_SecureProtocolClientSettingInfo.Dump();
            logger.Info("[Device Controller] - ***NetworkSettingInfo Dump() finished***");
        }
    }
}
