/*
 * Exposes a single device status, the highest one reported, as a DeviceStatusType.
 */
using IxmeRo.Common;

namespace IxmeRo
{
    public interface IDeviceStatus
    {
        DeviceStatusType GetHighestStatus();
    }
}
