using System;
using System.ServiceModel;
using IxmeRo.Service.DeviceStatus.NoEvent;
using log4net;

namespace DeviceStatusService
{
    /// <summary>
    /// Reads the alerts of a device through its device_status web service (endpoint configuration "device_status",
    /// host replaced by the device's address), as CounterInfoService and DeviceInfoService read counters and constitution.
    /// </summary>
    public class DeviceStatusService
    {
        public const string RESULT_CODE_TYPE_SUCCESS = "SUCCESS";

        private static readonly ILog log = LogManager.GetLogger(typeof(DeviceStatusService));

        public void Close()
        {
        }

        /// <summary>The device's current alerts (an empty array when it reports none), or null when it can't be asked.</summary>
        public ALERT_INFORMATION_ENTRY[] GetAlertInfo(string loginToken, string ipAddress)
        {
            using (device_statusClient client = new device_statusClient("device_status"))
            {
                client.ChannelFactory.Endpoint.Address = GetEndpoint(client.ChannelFactory.Endpoint.Address, ipAddress);
                try
                {
                    get_alert_informationResponse response = client.get_alert_information(new get_alert_informationRequest());
                    if (response != null)
                    {
                        if (response.result == RESULT_CODE_TYPE_SUCCESS)
                        {
                            return response.information ?? new ALERT_INFORMATION_ENTRY[0];
                        }
                        if (log.IsDebugEnabled)
                        {
                            log.DebugFormat("PolicyManagerServer: DeviceStatusService.GetAlertInfo: {0}", response.result);
                        }
                    }
                }
                catch (Exception err)
                {
                    log.Error("DeviceStatusService.GetAlertInfo:", err);
                }
            }
            return null;
        }

        private EndpointAddress GetEndpoint(EndpointAddress endpointAddress, string host)
        {
            if (endpointAddress == null || host == null)
            {
                return endpointAddress;
            }
            var uriBuilder = new UriBuilder(endpointAddress.Uri);
            uriBuilder.Host = host;
            return new EndpointAddress(uriBuilder.Uri);
        }
    }
}
