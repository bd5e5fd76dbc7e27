/*
 * Answers the device-list call of a WCF service. GetDevices opens a new Thrift client, asks the
 * back end for the active devices of a user token, turns any failure into a FaultException
 * carrying the result code, and maps each returned device to a Device, whose host name comes from
 * a reverse DNS lookup. One instance serves all calls concurrently and holds no state besides its
 * logger.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.ServiceModel;
using Apache.FennoNo;
using log4net;
using Teldatra.Server.Services.DataContract;

namespace Teldatra.Server.Services.DriverAccess
{
    [ServiceBehavior(Namespace = "http://www.vendor.example/ws/user_manager/DriverAccess", InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple, AddressFilterMode = AddressFilterMode.Any)]
    public class DriverAccessService : IDriverAccessService
    {
        private static readonly ILog _log = LogManager.GetLogger(typeof(DriverAccessService));

        /// <summary>
        /// The back end's active devices for the user behind the token; a refused token or an
        /// unreachable back end is answered with a fault carrying the result code.
        /// </summary>
        public List<Device> GetDevices(string userToken)
        {
            Teldatra.Server.ThriftClient.FennoNoThriftClient thriftClient = new Teldatra.Server.ThriftClient.FennoNoThriftClient();
            GetActiveDevicesResponse response = thriftClient.GetActiveDevices(userToken);
            thriftClient.Close();

            // A missing answer is reported with the internal-error code, in the same way as a code
            // the back end sent.
            if (response == null)
                throw new FaultException(QUARALORConstants.RESULTCODE_INTERNAL_ERROR);
            if (response.Result_code != QUARALORConstants.RESULTCODE_SUCCESS)
                throw new FaultException(response.Result_code);

            List<Device> devices = new List<Device>();
            // When the back end sends no device list, the caller gets an empty list rather than
            // null.
            if (response.Devices != null)
            {
                foreach (DeviceInfo info in response.Devices)
                {
                    devices.Add(new Device { IP = info.Device_ip, HostName = GetHostName(info.Device_ip), SerialNumber = info.Device_serial_id, DeviceVersion = info.Device_version });
                }
            }
            _log.DebugFormat("DriverAccessService.GetDevices: {0} devices", devices.Count);
            return devices;
        }

        /// <summary>
        /// Any lookup failure falls back to the address itself, so one unresolvable device does not
        /// fail the whole call.
        /// </summary>
        private static string GetHostName(string ipAddress)
        {
            try
            {
                return Dns.GetHostEntry(ipAddress).HostName;
            }
            catch (Exception)
            {
                return ipAddress;
            }
        }
    }
}
