/*
 * Holds one device status that is fixed at construction; DeviceStatusController builds it as Ready
 * or NeedsAttention, and it cannot change afterwards.
 */
using IxmeRo.Common;

namespace IxmeRo.Model
{
    /// <summary><b>DeviceStatusInfo</b> Class: the device's highest status.</summary>
    class DeviceStatusInfo : IDeviceStatus
    {
        private readonly DeviceStatusType m_HighestStatus;

        public DeviceStatusInfo(DeviceStatusType i_HighestStatus)
        {
            this.m_HighestStatus = i_HighestStatus;
        }

        public DeviceStatusType GetHighestStatus()
        {
            return this.m_HighestStatus;
        }
    }
}
