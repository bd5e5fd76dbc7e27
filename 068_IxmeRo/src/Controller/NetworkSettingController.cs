/*
 * Reads a device's network settings through the device-setting SOAP service and copies them into a
 * NetworkSettingInfo model. GetNetworkSetting builds a request of type "ALL" and passes it to
 * ObtainNetworkSettings. That method attaches the login token as a security header, makes the
 * call, and throws IxmeRoException unless the result matches the mapper's success constant. Five
 * converters then each copy one section of the returned entry into the same NetworkSettingInfo
 * instance. Most flags are first reset to false and are only overwritten when the device sends a
 * non-null, non-empty string, which WSDLDataMapper.GetEnumValue turns into a bool or enum. The
 * filled object is logged through Dump and returned as INetworkSetting.
 */
using System;
using IxmeRo.Model;
using System.ServiceModel;
using IxmeRo.Common;
using IxmeRo.Service;
using Privovio.Bravalia.DeviceSetting.DeviceSettingContract;
using Privovio.Bravalia.AuthenticationAuthorization;
using log4net;

namespace IxmeRo.Controller {
	/// <summary>
	/// <b>NetworkSettingController</b> Class<br />
	/// Provides methods with which you will acquire NetworkSetting from WSDL
	/// </summary>
	class NetworkSettingController : AbstractDeviceController {
		/// <summary>
		/// Logger for this class
		/// </summary>
		private readonly ILog logger = LogManager.GetLogger(typeof(NetworkSettingController));

		/// <param name="i_Key">target machine ip address</param>
		/// <param name="i_KmwsdlFactory">KmWsdlFactory</param>
		public NetworkSettingController(String i_Key, KmwsdlFactory i_KmwsdlFactory)
			:base(i_Key, i_KmwsdlFactory){}

		/// <summary>
		/// <b>1.3.4.1.1.7 get_network_setting</b> Meathod<br />
		/// obtain NetworkSettingInfo of target machine from WSDL with get_network_setting(). <br />
		/// </summary>
		/// <param name="i_LoginToken">login token</param>
		/// <returns>NetworkSettingInfo</returns>
		public INetworkSetting GetNetworkSetting(string i_LoginToken) {
			// generate NetworkSettingInfo
			global::IxmeRo.Model.NetworkSettingInfo networkSettingInfo = new global::IxmeRo.Model.NetworkSettingInfo();

			// create request
			get_network_settingRequest request = new get_network_settingRequest();
			// The same type string is echoed into the failure message built in
			// ObtainNetworkSettings, so a failed call can be traced back to the request that
			// caused it.
			request.type = "ALL";

			// exec SOAP and obtain entry data
			NETWORK_SETTING_ENTRY networkEntry = ObtainNetworkSettings(request, i_LoginToken);

			// set & convert data from entry to NetworkSettingInfo
			logger.Info("[Device Controller] - ---GetNetworkSetting() WSD_SCAN---");
			// Each converter reads fields of its section straight away without checking the
			// section itself, so networkEntry and all five of its sections must be present.
			ConvertWSDScanInfo(networkEntry.wsd_scan, networkSettingInfo);
			logger.Info("[Device Controller] - ---GetNetworkSetting() WSD_PRINT---");
			ConvertWSDPrintInfo(networkEntry.wsd_print, networkSettingInfo);
			logger.Info("[Device Controller] - ---GetNetworkSetting() SECURE_PROTOCOLS---");
			// Unlike the other converters, this one also fills nested server and client
			// sub-objects fetched from networkSettingInfo, so those sub-objects must already exist
			// on a new NetworkSettingInfo.
			ConvertSecureProtocolsInfo(networkEntry.secure_protocols, networkSettingInfo);
			logger.Info("[Device Controller] - ---GetNetworkSetting() HTTP---");
			ConvertHttpInfo(networkEntry.http, networkSettingInfo);
			logger.Info("[Device Controller] - ---GetNetworkSetting() ENHANCED_WSD---");
			ConvertEnhansedWSDInfo(networkEntry.enhanced_wsd, networkSettingInfo);
			
			// Logs the collected values before they are handed back.
			networkSettingInfo.Dump();

			// return NetworkSettingInfo
			return networkSettingInfo;
		}

		/// <summary>
		/// Obtain Network settings Meathod<br />
		/// </summary>
		/// <param name="request">NetworkSetting request Meathod</param>
		/// <param name="i_LoginToken">login token</param>
		/// <returns>get_network_setting request</returns>
		private NETWORK_SETTING_ENTRY ObtainNetworkSettings(get_network_settingRequest request, string i_LoginToken){
		
			// create DeviceSetting client with getClient meathod.
			device_settingClient deviceSettingClient = (device_settingClient)GetClient(KMWSDLClientType.DeviceSetting);

			// The token must be attached to the channel before the call so the request carries the
			// security header. The client comes from the base class's GetClient, and the cast
			// above requires it to return a device_settingClient for
			// KMWSDLClientType.DeviceSetting.
			WsseSecurity.AttachSecurityHeader(i_LoginToken, deviceSettingClient.InnerChannel);

			// execute SOAP
			get_network_settingResponse response = deviceSettingClient.get_network_setting(request);
			
			// check response
			if (!WSDLDataMapper.KMWSDL_RESULT_SUCCESS.Equals(response.result)){
				// Any result other than the success constant throws, and a null result throws too
				// because Equals on the constant returns false. For the request built in
				// GetNetworkSetting, the message reads "Failed to get_network_setting(ALL) : "
				// followed by the device's result text.
				throw new IxmeRoException(IxmeRoErrorCode.ServiceError, new Exception("Failed to get_network_setting(" + request.type + ") : " + response.result));
			}
			// Only the information payload goes back to the caller; the result code has already
			// been checked and is dropped here.
			return response.information;
		}

		/// <summary>
		/// Convert WSD scan info({@ link WSD_SCAN_ENTRY}) to network setting Meathod<br />
		/// </summary>
		/// <param name="entry">WSD Scan Entry</param>
		/// <param name="i_NetworkSettingInfo">NetworkSettingInfo</param>
		/// <returns>NetworkSettingInfo() WSD_SCAN</returns>
		private NetworkSettingInfo ConvertWSDScanInfo(WSD_SCAN_ENTRY entry, NetworkSettingInfo i_NetworkSettingInfo) {
			// Initialize flag
			i_NetworkSettingInfo.SetIsWSDScanProtocolEnabled(false);
			// set WSDScan Timer
			i_NetworkSettingInfo.SetWSDScanTimer(entry.timer);
			// set WSDScan flag
			if(entry.protocol_mode != null && !String.Empty.Equals(entry.protocol_mode)){
				// A null or empty protocol_mode leaves the flag at the false set above. Any other
				// value must map through GetEnumValue to a boxed bool, or the cast throws
				// InvalidCastException. The timer above is copied as sent, without this check.
				i_NetworkSettingInfo.SetIsWSDScanProtocolEnabled(
					(bool)WSDLDataMapper.GetInstance().GetEnumValue(entry.protocol_mode));
			}

			// Returns the same instance it was given; GetNetworkSetting ignores the return value
			// and relies on the mutation instead.
			return i_NetworkSettingInfo;
		}
		
		/// <summary>
		/// ConvertWSDPrintInfo{@link WSD_PRINT_ENTRY to network setting Meathod<br />
		/// </summary>
		/// <param name="entry">WSD print entry</param>
		/// <param name="i_NetworkSettingInfo">NetworkSettingInfo</param>
		/// <returns>NetworkSettingInfo() WSD_PRINT</returns>
		private NetworkSettingInfo ConvertWSDPrintInfo(WSD_PRINT_ENTRY entry, NetworkSettingInfo i_NetworkSettingInfo) {
			// Initialize flag
			i_NetworkSettingInfo.SetIsWSDPrintProtocolEnabled(false);
			// set WSDPrint flag
			if(entry.protocol_mode != null && !String.Empty.Equals(entry.protocol_mode)){
				// Uses the same rule as the scan flag: it stays false unless the device sends a
				// value that maps to true.
				i_NetworkSettingInfo.SetIsWSDPrintProtocolEnabled(
					(bool)WSDLDataMapper.GetInstance().GetEnumValue(entry.protocol_mode));
			}

			return i_NetworkSettingInfo;
		}
		
		/// <summary>
		/// Convert secure protocols info({@link SECURE_PROTOCOLS_ENTRY} to network setting Meathod<br />
		/// </summary>
		/// <param name="entry">Secure Protocols entry</param>
		/// <param name="i_NetworkSettingInfo">NetworkSettingInfo</param>
		/// <returns>NetworkSettingInfo() SECURE_PROTOCOLS</returns>
		private NetworkSettingInfo ConvertSecureProtocolsInfo(SECURE_PROTOCOLS_ENTRY entry, NetworkSettingInfo i_NetworkSettingInfo) {
			// Initialize flag
			i_NetworkSettingInfo.SetIsSecureProtocolSSLEnabled(false);
			// set SecureProtocols flag
			if(entry.ssl_mode != null && !String.Empty.Equals(entry.ssl_mode)){
				// The top-level SSL flag is reset before the nested server and client settings are
				// read, so an empty ssl_mode reports SSL as off.
				i_NetworkSettingInfo.SetIsSecureProtocolSSLEnabled(
					(bool)WSDLDataMapper.GetInstance().GetEnumValue(entry.ssl_mode));
			}
			global::Privovio.Bravalia.DeviceSetting.DeviceSettingContract.SECURE_PROTOCOLS_SERVER_ENTRY server_entry;
			global::IxmeRo.Model.SecureProtocolSettingInfo server_SecureProtocolSettingInfo;
			global::Privovio.Bravalia.DeviceSetting.DeviceSettingContract.SECURE_PROTOCOLS_SERVER_ENCRYPTION_ENTRY server_encryption_entry;

			// When server_setting is null, nothing in the server sub-object is reset or written,
			// so it keeps whatever values it already held; on the fresh object from
			// GetNetworkSetting those are its initial values.
			if (entry.server_setting != null) {
				server_entry = entry.server_setting;
				server_SecureProtocolSettingInfo = i_NetworkSettingInfo.GetSecureProtocolServerSettingInfo();
				
				//SecureProtocolServerSetting
				if (server_entry.http_security != null && !String.Empty.Equals(server_entry.http_security)) {
					// A null or empty value skips the setter and leaves the existing policy in
					// place; a non-empty value must map to a SecurityPolicyType, or the cast
					// throws.
					server_SecureProtocolSettingInfo.SetHTTPSecurity((SecurityPolicyType)WSDLDataMapper.GetInstance().GetEnumValue(server_entry.http_security));
				}
				if (server_entry.ipp_security != null && !String.Empty.Equals(server_entry.ipp_security)) {
					server_SecureProtocolSettingInfo.SetIPPSecurity((SecurityPolicyType)WSDLDataMapper.GetInstance().GetEnumValue(server_entry.ipp_security));
				}
				// Each version string is appended to the list held by the sub-object, and the list
				// is not cleared first. On the fresh object, two versions sent give two entries.
				// Unlike the single-value fields, empty strings are not filtered out here.
				if (server_entry.tls_version != null) {
					foreach (String item in server_entry.tls_version) {
						server_SecureProtocolSettingInfo.GetTLSVersionTypes().Add((SecureProtocolsTLSVersionType)WSDLDataMapper.GetInstance().GetEnumValue(item));
					}
				}
				// Hash modes follow the same append-without-clearing rule as the TLS versions,
				// each item cast to SecureProtocolsHashType.
				if (server_entry.hash_mode != null) {
					foreach (String item in server_entry.hash_mode) {
						server_SecureProtocolSettingInfo.GetHashTypes().Add((SecureProtocolsHashType)WSDLDataMapper.GetInstance().GetEnumValue(item));
					}
				}
				// Each of the five cipher flags is set only when its own string is non-empty, so a
				// cipher the device omits keeps the sub-object's existing value rather than being
				// forced to false.
				if (server_entry.effective_encryption_mode != null) {
					server_encryption_entry = server_entry.effective_encryption_mode;
					if (server_encryption_entry.des != null && !String.Empty.Equals(server_encryption_entry.des)) {
						server_SecureProtocolSettingInfo.SetIsDESEnabled((bool)WSDLDataMapper.GetInstance().GetEnumValue(server_encryption_entry.des));
					}
					if (server_encryption_entry._3des != null && !String.Empty.Equals(server_encryption_entry._3des)) {
						server_SecureProtocolSettingInfo.SetIs3DESEnabled((bool)WSDLDataMapper.GetInstance().GetEnumValue(server_encryption_entry._3des));
					}
					if (server_encryption_entry.aes != null && !String.Empty.Equals(server_encryption_entry.aes)) {
						server_SecureProtocolSettingInfo.SetIsAESEnabled((bool)WSDLDataMapper.GetInstance().GetEnumValue(server_encryption_entry.aes));
					}
					if (server_encryption_entry.arcfour != null && !String.Empty.Equals(server_encryption_entry.arcfour)) {
						server_SecureProtocolSettingInfo.SetIsARCFOUREnabled((bool)WSDLDataMapper.GetInstance().GetEnumValue(server_encryption_entry.arcfour));
					}
					if (server_encryption_entry.aes_gcm != null && !String.Empty.Equals(server_encryption_entry.aes_gcm)) {
						server_SecureProtocolSettingInfo.SetIsAESGCMEnabled((bool)WSDLDataMapper.GetInstance().GetEnumValue(server_encryption_entry.aes_gcm));
					}
				}
			}
			// The client side mirrors the server side, except that it reads
			// expiration_verification in place of the HTTP and IPP security policies.
			global::Privovio.Bravalia.DeviceSetting.DeviceSettingContract.SECURE_PROTOCOLS_CLIENT_ENTRY client_entry;
			global::IxmeRo.Model.SecureProtocolSettingInfo client_SecureProtocolSettingInfo;
			global::Privovio.Bravalia.DeviceSetting.DeviceSettingContract.SECURE_PROTOCOLS_CLIENT_ENCRYPTION_ENTRY client_encryption_entry;
			
			if (entry.client_setting != null) {
				client_entry = entry.client_setting;
				client_SecureProtocolSettingInfo = i_NetworkSettingInfo.GetSecureProtocolClientSettingInfo();

				//SecureProtocolClientSetting
				if (client_entry.expiration_verification != null && !String.Empty.Equals(client_entry.expiration_verification)) {
					// A missing or empty expiration_verification leaves the existing value;
					// otherwise the mapped value must be a boxed bool.
					client_SecureProtocolSettingInfo.SetIsExpriarationVerification((bool)WSDLDataMapper.GetInstance().GetEnumValue(client_entry.expiration_verification));
				}
				if (client_entry.tls_version != null) {
					foreach (String item in client_entry.tls_version) {
						client_SecureProtocolSettingInfo.GetTLSVersionTypes().Add((SecureProtocolsTLSVersionType)WSDLDataMapper.GetInstance().GetEnumValue(item));
					}
				}
				if (client_entry.hash_mode != null) {
					foreach (String item in client_entry.hash_mode) {
						client_SecureProtocolSettingInfo.GetHashTypes().Add((SecureProtocolsHashType)WSDLDataMapper.GetInstance().GetEnumValue(item));
					}
				}
				if (client_entry.effective_encryption_mode != null) {
					client_encryption_entry = client_entry.effective_encryption_mode;
					if (client_encryption_entry.des != null && !String.Empty.Equals(client_encryption_entry.des)) {
						client_SecureProtocolSettingInfo.SetIsDESEnabled((bool)WSDLDataMapper.GetInstance().GetEnumValue(client_encryption_entry.des));
					}
					if (client_encryption_entry._3des != null && !String.Empty.Equals(client_encryption_entry._3des)) {
						client_SecureProtocolSettingInfo.SetIs3DESEnabled((bool)WSDLDataMapper.GetInstance().GetEnumValue(client_encryption_entry._3des));
					}
					if (client_encryption_entry.aes != null && !String.Empty.Equals(client_encryption_entry.aes)) {
						client_SecureProtocolSettingInfo.SetIsAESEnabled((bool)WSDLDataMapper.GetInstance().GetEnumValue(client_encryption_entry.aes));
					}
					if (client_encryption_entry.arcfour != null && !String.Empty.Equals(client_encryption_entry.arcfour)) {
						client_SecureProtocolSettingInfo.SetIsARCFOUREnabled((bool)WSDLDataMapper.GetInstance().GetEnumValue(client_encryption_entry.arcfour));
					}
					if (client_encryption_entry.aes_gcm != null && !String.Empty.Equals(client_encryption_entry.aes_gcm)) {
						client_SecureProtocolSettingInfo.SetIsAESGCMEnabled((bool)WSDLDataMapper.GetInstance().GetEnumValue(client_encryption_entry.aes_gcm));
					}
				}
			}
			// Both secure-protocol sub-objects are changed in place, and the returned reference is
			// the same instance that was passed in.
			return i_NetworkSettingInfo;
		}

		/// <summary>
		/// Convert http info({@ link HTTP_ENTRY}) to network setting Meathod<br />
		/// </summary>
		/// <param name="entry">Http entry</param>
		/// <param name="i_NetworkSettingInfo">NetworkSettingInfo</param>
		/// <returns>NetworkSettingInfo() HTTP</returns>
		private NetworkSettingInfo ConvertHttpInfo(HTTP_ENTRY entry, NetworkSettingInfo i_NetworkSettingInfo) {
			// Initialize flag
			i_NetworkSettingInfo.SetIsHTTPProtocolEnabled(false);
			// set Http flag
			if(entry.protocol_mode != null && !String.Empty.Equals(entry.protocol_mode)){
				// The plain and SSL HTTP flags are reset and set independently, so the device may
				// report one on and the other off.
				i_NetworkSettingInfo.SetIsHTTPProtocolEnabled(
					(bool)WSDLDataMapper.GetInstance().GetEnumValue(entry.protocol_mode));
			}
			// Initialize flag
			i_NetworkSettingInfo.SetIsHTTPSSLProtocolEnabled(false);
			// set HttpSSL flag
			if(entry.ssl_protocol_mode != null && !String.Empty.Equals(entry.ssl_protocol_mode)){
				// An empty ssl_protocol_mode leaves SSL HTTP reported as disabled, whatever the
				// plain HTTP flag says.
				i_NetworkSettingInfo.SetIsHTTPSSLProtocolEnabled(
					(bool)WSDLDataMapper.GetInstance().GetEnumValue(entry.ssl_protocol_mode));
			}

			return i_NetworkSettingInfo;
		}
		
		/// <summary>
		/// Convert enhansed WSD info({@ link ENHANCED_WSD_ENTRY}) to network setting Meathod<br />
		/// </summary>
		/// <param name="entry">Enhanced WSD Entry</param>
		/// <param name="i_NetworkSettingInfo">NetworkSettingInfo</param>
		/// <returns>NetworkSettingInfo() ENHANCED_WSD</returns>
		private NetworkSettingInfo ConvertEnhansedWSDInfo(ENHANCED_WSD_ENTRY entry, NetworkSettingInfo i_NetworkSettingInfo) {
			// Initialize flag
			i_NetworkSettingInfo.SetIsEnhancedWSDProtocolEnabled(false);
			// set EnhancedWSD flag
			if(entry.protocol_mode != null && !String.Empty.Equals(entry.protocol_mode)){
				// The enhanced WSD flags follow the HTTP pattern: each is reset to false and then
				// set from its own field.
				i_NetworkSettingInfo.SetIsEnhancedWSDProtocolEnabled(
					(bool)WSDLDataMapper.GetInstance().GetEnumValue(entry.protocol_mode));
			}
			// Initialize flag
			i_NetworkSettingInfo.SetIsEnhancedWSDSSLProtocolEnabled(false);
			// set EnhancedWSDS SL flag
			if(entry.ssl_protocol_mode != null && !String.Empty.Equals(entry.ssl_protocol_mode)){
				// The SSL variant is judged only by ssl_protocol_mode, independent of
				// protocol_mode above.
				i_NetworkSettingInfo.SetIsEnhancedWSDSSLProtocolEnabled(
					(bool)WSDLDataMapper.GetInstance().GetEnumValue(entry.ssl_protocol_mode));
			}

			// Returns the instance it was given, which now holds both enhanced WSD flags.
			return i_NetworkSettingInfo;
		}
	}
}
