/*
 * Fetches information from a networked device through a generated WCF client. Each public call
 * builds a new client from the "device_information" endpoint configuration and points it at the
 * given IP through GetEndpoint. It then sets the channel's certificate handling and sends one
 * request. The payload is returned only when the result string equals the success code. A null
 * response, any other result, or an exception raised by the request yields null. loginToken is not
 * read by either method, and Close does nothing.
 */
using System;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Security;
using System.Security.Cryptography.X509Certificates;
using System.Xml.Schema;
using DeviceInfoService;
using Talmezo.Server.DeviceInfoContract;
using log4net;
#pragma warning disable 1591

namespace DeviceInfoService
{
	public class DeviceInfoService
	{
		public void Close()
		{
		}

		public CONSTITUTION_INFORMATION_ENTRY GetConstitution(string loginToken, string ipAddress)
		{
			using (device_informationClient client =new device_informationClient("device_information"))
			{


				// Port -1 keeps the configured port, so only the host of the configured URI is
				// replaced and its scheme, port and path stay the same.
				client.ChannelFactory.Endpoint.Address = this.GetEndpoint(client.ChannelFactory.Endpoint.Address, ipAddress, -1);
				AcceptDeviceCertificate(client);
				try
				{
					get_device_constitution_informationRequest request = new get_device_constitution_informationRequest();
					get_device_constitution_informationResponse device_constitution_informationResponse = client.get_device_constitution_information(request);
					if (device_constitution_informationResponse != null)
					{
						if (device_constitution_informationResponse.result == DeviceInforServiceConst.RESULT_CODE_TYPE_SUCCESS)
						{
							return device_constitution_informationResponse.information;
						}
						// Non-success result codes are logged only at debug level, while
						// exceptions are logged as errors.
						if (DeviceInfoService.log.IsDebugEnabled)
						{
							DeviceInfoService.log.DebugFormat("PolicyManagerServer: DeviceInfoService.GetConstitution: {0}", device_constitution_informationResponse.result.ToString());
						}
					}
				}
				catch (Exception ex)
				{
					DeviceInfoService.log.Error("PolicyManagerServer: DeviceInfoService.GetConstitution:", ex);
				}

			}
			// Reached for a null response, a non-success result, or a caught exception.
			return null;
						
		}

		// Devices are addressed by IP and present their own certificates; accept them for this channel only
		private static void AcceptDeviceCertificate(device_informationClient client)
		{
			try
			{
				client.ClientCredentials.ServiceCertificate.SslCertificateAuthentication = new X509ServiceCertificateAuthentication
				{
					CertificateValidationMode = X509CertificateValidationMode.None,
					RevocationMode = X509RevocationMode.NoCheck
				};
			}
			catch (NotImplementedException)
			{
				// Mono has no per-channel certificate check: there the device's certificate is checked as any other.
			}
		}

		/// <summary>
		/// Returns null for a null address. It returns the same instance when host is null and port
		/// is not positive. Otherwise it builds a new address from the rewritten URI with no
		/// headers, so the configured address's headers are not carried over.
		/// </summary>
		private EndpointAddress GetEndpoint(EndpointAddress endpointAddress, string host, int port = -1)
		{
			if (endpointAddress == null)
			{
				return null;
			}
			UriBuilder uriBuilder = new UriBuilder(endpointAddress.Uri);
			bool changed = false;
			if (host != null)
			{
				uriBuilder.Host = host;
				changed = true;
			}
			// A port of 0 or -1 leaves the configured port in place.
			if (port > 0)
			{
				uriBuilder.Port = port;
				changed = true;
			}
			if (changed)
			{
				return new EndpointAddress(uriBuilder.Uri, new AddressHeader[0]);
			}
			return endpointAddress;
		}

		public UNIQUE_INFORMATION_ENTRY GetDeviceIdentification(string loginToken, string ipAddress)
		{
			using (device_informationClient client =new device_informationClient("device_information"))
			{

			client.ChannelFactory.Endpoint.Address = this.GetEndpoint(client.ChannelFactory.Endpoint.Address, ipAddress, -1);
			AcceptDeviceCertificate(client);
			try
			{
				get_device_identification_informationRequest request = new get_device_identification_informationRequest();
				get_device_identification_informationResponse device_identification_informationResponse = client.get_device_identification_information(request);
				// Unlike GetConstitution, non-success results are not logged here. A success
				// response whose information is null throws inside the try, so it is logged and
				// null is returned.
				if (device_identification_informationResponse != null && device_identification_informationResponse.result == DeviceInforServiceConst.RESULT_CODE_TYPE_SUCCESS)
				{
					return device_identification_informationResponse.information.unique_information;
				}
			}
			catch (Exception ex)
			{
				DeviceInfoService.log.Error("PolicyManagerServer: DeviceInfoService.GetDeviceIdentification:", ex);
			}
			}
			return null;
		}

		/// <summary>
		/// One logger is shared by all instances of the class.
		/// </summary>
		private static readonly ILog log = LogManager.GetLogger(typeof(DeviceInfoService));
	}
}
