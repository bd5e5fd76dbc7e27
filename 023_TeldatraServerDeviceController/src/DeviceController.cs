/*
 * Reads a device's serial number over SNMP through an external device-controller library. The
 * constructor checks that the address string parses as an IP address, then builds the SNMP adaptor
 * parameters from shared system settings. Those settings give the timeout, retries and protocol
 * version, plus community strings or v3 credentials and security level. It then obtains a
 * controller bound to those parameters. GetDeviceSerialNumber asks that controller for one fixed
 * property and returns its string value.
 */
using System;
using System.Net;

using Privovio.Base.Protection;

using Kmnv.Core.Adaptors;
using Kmnv.Core.Adaptors.Snmp;
using Kmnv.Device.Controllers.DeviceController;

namespace Teldatra.Server.DeviceController
{
    public class DeviceController
    {
        /// <summary>
        /// Initializes an instance of <see cref="DeviceController"/>.
        /// </summary>
        /// <param name="ipAddress">IP address.</param>
        public DeviceController(string ipAddress)
        {
            // CreateAdaptorParams returns null only when the string does not parse as an IP
            // address, including a null string. So a bad address raises ArgumentException here,
            // before any controller is requested.
            m_AdaptorParams = CreateAdaptorParams(ipAddress);
            if (m_AdaptorParams == null)
            {
                throw new ArgumentException("The value is not a valid IP address.", "ipAddress");
            }
            // The controller is requested once, with a fixed type string and the parameters just
            // built, and is reused by every later call on this instance.
            m_DeviceController = Kmnv.Device.Controllers.DeviceController.DeviceController.GetController("KYOCERA", m_AdaptorParams);
        }

        /// <summary>
        /// Gets device serial number.
        /// </summary>
        /// <returns>Device serial number.</returns>
        public string GetDeviceSerialNumber()
        {
            var result = string.Empty;

            // Any exception from the property request or the cast below reaches the caller, so the
            // empty initial value is never returned on failure.
            try
            {
                // The cast assumes GetProperty returns a RequestResult for this id; any other
                // object type makes the cast throw.
                var res = (RequestResult)m_DeviceController.GetProperty(SerialNumberPropertyId);

                result = res.StringValue;
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return result;
        }


        /// <summary>
        /// Creates adaptor parameters from system settings.
        /// </summary>
        /// <param name="ip">IP address.</param>
        /// <returns>Instance of <see cref="AdaptorParams"/>.</returns>
        internal static AdaptorParams CreateAdaptorParams(string ip)
        {
            // The parse serves only as validation: its result is discarded and the original string
            // is passed on. A null or malformed string makes the method return null.
            try { IPAddress.Parse(ip); } catch { return null; }

            var adaptorParams = new AdaptorParams(ip);

            var sp = adaptorParams.AdaptorSnmpParams;
            {
                // The setting is in seconds and the SNMP timeout in milliseconds, so a setting of
                // "5" gives 5000.
                sp.Timeout = Convert.ToInt32(systemSettings.GetOption("NetworkSetting.CommunicationTimeout")) * 1000; // setting in seconds, SNMP timeout in ms
                sp.Retry = Convert.ToInt32(systemSettings.GetOption("NetworkSetting.RetryCount"));

                var snmpVersion = systemSettings.GetOption("NetworkSetting.SNMPVersion");

                // Only the exact string "3" selects SNMPv3. Any other value, such as "1", "2" or
                // null, takes the v1/v2c branch at the end.
                if (snmpVersion == "3")
                {                           
                    sp.Protocol = SnmpParams.ProtocolVersion.V3;
                    sp.User = systemSettings.GetOption("NetworkSetting.SNMPv3UserName");
                    string password;
                    // The stored password is unprotected only when the setting is present and not
                    // blank. A missing or whitespace-only value yields an empty password without
                    // calling the protector.
                    if(systemSettings.GetOption("NetworkSetting.SNMPv3Password") != null)
                    {
                        if (!string.IsNullOrEmpty(systemSettings.GetOption("NetworkSetting.SNMPv3Password").Trim()))
                        {
                            password = ProtectionService.Instance.PasswordProtector.Unprotect(systemSettings.GetOption("NetworkSetting.SNMPv3Password"));
                        }
                        else
                        {
                            password = string.Empty;
                        }
                    }
                    else
                    {
                        password = string.Empty;
                    }

                    sp.Password = password;

                    string privatePassword;
                    // The privacy password follows the same present-and-not-blank rule as the
                    // authentication password above.
                    if(systemSettings.GetOption("NetworkSetting.SNMPv3PrivacyPassword") != null)
                    {
                        if (!string.IsNullOrEmpty(systemSettings.GetOption("NetworkSetting.SNMPv3PrivacyPassword").Trim()))
                        {
                            privatePassword =
                            ProtectionService.Instance.PasswordProtector.Unprotect(
                                systemSettings.GetOption("NetworkSetting.SNMPv3PrivacyPassword"));
                        }
                        else
                        {
                            privatePassword = string.Empty;
                        }
                    }
                    else
                    {
                        privatePassword = string.Empty;
                    }

                    sp.PrivacyPassword = privatePassword;

                    // This overrides the previous assignment: an empty privacy password falls back
                    // to the authentication password. For example, privacy "" and authentication
                    // "abc" give a privacy password of "abc".
                    sp.PrivacyPassword = !string.IsNullOrEmpty(privatePassword) ? privatePassword : password;

                    var useAuthentication = Convert.ToBoolean(systemSettings.GetOption("NetworkSetting.SNMPv3UseAuthentication"));
                    var useEncryption = Convert.ToBoolean(systemSettings.GetOption("NetworkSetting.SNMPv3UseEncryption"));

                    // Authentication plus encryption gives AuthPriv, and authentication alone
                    // gives AuthNoPriv. Everything else gives NoAuthNoPriv, including encryption
                    // without authentication.
                    if (useAuthentication && useEncryption != false)
                    {
                        sp.Level = SnmpParams.SecLevel.AuthPriv;
                    }
                    else if (useAuthentication && !useEncryption)
                    {
                        sp.Level = SnmpParams.SecLevel.AuthNoPriv;
                    }
                    else
                    {
                        sp.Level = SnmpParams.SecLevel.NoAuthNoPriv;
                    }

                    if (useAuthentication)
                    {
                        var useAuthenticationMd5 = Convert.ToBoolean(systemSettings.GetOption("NetworkSetting.SNMPv3UseAuthenticationMD5"));
                        var useAuthenticationSha1 = Convert.ToBoolean(systemSettings.GetOption("NetworkSetting.SNMPv3UseAuthenticationSHA1"));
                        var useAuthenticationSha224 = Convert.ToBoolean(systemSettings.GetOption("NetworkSetting.SNMPv3UseAuthenticationSHA224"));
                        var useAuthenticationSha256 = Convert.ToBoolean(systemSettings.GetOption("NetworkSetting.SNMPv3UseAuthenticationSHA256"));
                        var useAuthenticationSha384 = Convert.ToBoolean(systemSettings.GetOption("NetworkSetting.SNMPv3UseAuthenticationSHA384"));
                        var useAuthenticationSha512 = Convert.ToBoolean(systemSettings.GetOption("NetworkSetting.SNMPv3UseAuthenticationSHA512"));

                        // The first true flag wins, in the order MD5, SHA1, SHA224, SHA256,
                        // SHA384, SHA512. With SHA256 and SHA512 both true, SHA256 is chosen. With
                        // no flag set, MD5 is used.
                        if (useAuthenticationMd5)
                        {
                            sp.Hash = SnmpParams.AuthProtocol.MD5;
                        }
                        else if (useAuthenticationSha1)
                        {
                            sp.Hash = SnmpParams.AuthProtocol.SHA1;
                        }
                        else if (useAuthenticationSha224)
                        {
                            sp.Hash = SnmpParams.AuthProtocol.SHA224;
                        }
                        else if (useAuthenticationSha256)
                        {
                            sp.Hash = SnmpParams.AuthProtocol.SHA256;
                        }
                        else if (useAuthenticationSha384)
                        {
                            sp.Hash = SnmpParams.AuthProtocol.SHA384;
                        }
                        else if (useAuthenticationSha512)
                        {
                            sp.Hash = SnmpParams.AuthProtocol.SHA512;
                        }
                        else
                        {
                            sp.Hash = SnmpParams.AuthProtocol.MD5;
                        }
                    }

                    // The encryption protocol is set whenever encryption is enabled, even when the
                    // level chosen above is NoAuthNoPriv.
                    if (useEncryption)
                    {
                        var useEncryptionAes = Convert.ToBoolean(systemSettings.GetOption("NetworkSetting.SNMPv3UseEncryptionAES"));
                        var useEncryptionDes = Convert.ToBoolean(systemSettings.GetOption("NetworkSetting.SNMPv3UseEncryptionDES"));

                        // AES is chosen only when its flag is true. Otherwise DES is used whatever
                        // the DES flag holds.
                        sp.Encryption = useEncryptionAes
                            ? SnmpParams.PrivProtocol.AES
                            : SnmpParams.PrivProtocol.DES;
                    }
                }
                else
                {
                    sp.Protocol = SnmpParams.ProtocolVersion.V1V2;
                    var readCommunity = systemSettings.GetOption("NetworkSetting.SNMPv1v2ReadCommunity");
                    var writeCommunity = systemSettings.GetOption("NetworkSetting.SNMPv1v2WriteCommunity");

                    // Community strings are copied exactly as read from settings, with no
                    // unprotection step, unlike the v3 passwords.
                    sp.ReadCommunity = readCommunity;
                    sp.WriteCommunity = writeCommunity;
                }
            }

            return adaptorParams;
        }

        #region private

        private const int SerialNumberPropertyId = 5012;

        private AdaptorParams m_AdaptorParams;
        /// <summary>
        /// Assigned once in the constructor and used by GetDeviceSerialNumber for every request.
        /// </summary>
        private Kmnv.Device.Controllers.DeviceController.IDeviceController m_DeviceController;

        /// <summary>
        /// Static, so one settings object serves every instance and the static CreateAdaptorParams.
        /// Each option is fetched by key on every call, with no caching in this class.
        /// </summary>
        private static Teldatra.Server.SystemSettings.ISystemSettings systemSettings = Teldatra.Server.SystemSettings.SystemSettings.GetSystemSettings();

        #endregion
    }
}
