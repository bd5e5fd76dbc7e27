/*
 * Turns the device's alert list into a status with one get_alert_information call. An error result
 * raises IxmeRoException with ServiceError; otherwise the result is Ready or NeedsAttention.
 */
using System;
using IxmeRo.Common;
using IxmeRo.Model;
using IxmeRo.Service;
using IxmeRo.Service.DeviceStatus.NoEvent;

namespace IxmeRo.Controller
{
    /// <summary>
    /// The device's status from its alerts (device_status service): Ready without alerts, NeedsAttention with one or more.
    /// </summary>
    internal class DeviceStatusController : AbstractDeviceController
    {
        public DeviceStatusController(string i_Key, KmwsdlFactory i_KmwsdlFactory)
            : base(i_Key, i_KmwsdlFactory)
        {
        }

        public IDeviceStatus GetDeviceStatus()
        {
            device_statusClient client = (device_statusClient)GetClient(KMWSDLClientType.DeviceStatus);
            get_alert_informationResponse response = client.get_alert_information(new get_alert_informationRequest());
            if (!WSDLDataMapper.KMWSDL_RESULT_SUCCESS.Equals(response.result))
            {
                throw new IxmeRoException(IxmeRoErrorCode.ServiceError, new Exception("get_alert_information is error : " + response.result));
            }
            // A null list and an empty list both count as no alerts and give Ready. The alerts'
            // content is not read, so one alert or many both give NeedsAttention.
            bool hasAlerts = response.information != null && response.information.Length > 0;
            return new DeviceStatusInfo(hasAlerts ? DeviceStatusType.NeedsAttention : DeviceStatusType.Ready);
        }
    }
}
