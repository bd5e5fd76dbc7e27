/*
 * Holds one device's secure protocol settings and serves them both as server and as client
 * settings through the two interfaces it implements. The cipher flags, the expiration flag and the
 * HTTP and IPP policies are written through the Set methods. The TLS version and hash lists have
 * no setter and are filled through the lists their Get methods return. Dump logs every value on
 * one line.
 */
using System.Collections.Generic;
using IxmeRo.Common;
using log4net;

namespace IxmeRo.Model
{
    /// <summary><b>SecureProtocolSettingInfo</b> Class: the server or client side of the device's secure protocol settings.</summary>
    class SecureProtocolSettingInfo : ISecureProtocolServerSetting, ISecureProtocolClientSetting
    {
        private readonly ILog logger = LogManager.GetLogger(typeof(SecureProtocolSettingInfo));

        /// <summary>
        /// Each flag stays false until its Set method is called. Nothing here ties the cipher flags
        /// to one another, so any mix of them can be stored.
        /// </summary>
        private bool m_IsDESEnabled;
        private bool m_Is3DESEnabled;
        private bool m_IsAESEnabled;
        private bool m_IsARCFOUREnabled;
        private bool m_IsAESGCMEnabled;
        private bool m_IsExpriarationVerification;
        private SecurityPolicyType m_HTTPSecurity;
        private SecurityPolicyType m_IPPSecurity;
        /// <summary>
        /// Both lists are created with the instance and are never replaced, so every caller works
        /// on the same two lists.
        /// </summary>
        private readonly List<SecureProtocolsTLSVersionType> m_TLSVersionTypes = new List<SecureProtocolsTLSVersionType>();
        private readonly List<SecureProtocolsHashType> m_HashTypes = new List<SecureProtocolsHashType>();

        public bool IsDESEnabled() { return this.m_IsDESEnabled; }
        public bool Is3DESEnabled() { return this.m_Is3DESEnabled; }
        public bool IsAESEnabled() { return this.m_IsAESEnabled; }
        public bool IsARCFOUREnabled() { return this.m_IsARCFOUREnabled; }
        public bool IsAESGCMEnabled() { return this.m_IsAESGCMEnabled; }
        public bool IsExpriarationVerification() { return this.m_IsExpriarationVerification; }
        public SecurityPolicyType GetHTTPSecurity() { return this.m_HTTPSecurity; }
        public SecurityPolicyType GetIPPSecurity() { return this.m_IPPSecurity; }
        /// <summary>
        /// Returns the stored list itself rather than a copy, so anything a caller adds shows up in
        /// later reads and in Dump.
        /// </summary>
        public List<SecureProtocolsTLSVersionType> GetTLSVersionTypes() { return this.m_TLSVersionTypes; }
        public List<SecureProtocolsHashType> GetHashTypes() { return this.m_HashTypes; }

        public void SetIsDESEnabled(bool i_Value) { this.m_IsDESEnabled = i_Value; }
        public void SetIs3DESEnabled(bool i_Value) { this.m_Is3DESEnabled = i_Value; }
        public void SetIsAESEnabled(bool i_Value) { this.m_IsAESEnabled = i_Value; }
        public void SetIsARCFOUREnabled(bool i_Value) { this.m_IsARCFOUREnabled = i_Value; }
        public void SetIsAESGCMEnabled(bool i_Value) { this.m_IsAESGCMEnabled = i_Value; }
        public void SetIsExpriarationVerification(bool i_Value) { this.m_IsExpriarationVerification = i_Value; }
        public void SetHTTPSecurity(SecurityPolicyType i_Value) { this.m_HTTPSecurity = i_Value; }
        public void SetIPPSecurity(SecurityPolicyType i_Value) { this.m_IPPSecurity = i_Value; }

        public void Dump()
        {
            // string.Join writes the enum names separated by commas. An empty list adds no text,
            // so "tls = " is then followed directly by ", hash = ".
            logger.Info("[Device Controller] -    des/3des/aes/arcfour/aes_gcm = " + m_IsDESEnabled + "/" + m_Is3DESEnabled + "/" + m_IsAESEnabled +
                "/" + m_IsARCFOUREnabled + "/" + m_IsAESGCMEnabled + ", http/ipp = " + m_HTTPSecurity + "/" + m_IPPSecurity +
                ", expiration verification = " + m_IsExpriarationVerification + ", tls = " + string.Join(",", m_TLSVersionTypes) +
                ", hash = " + string.Join(",", m_HashTypes));
        }
    }
}
