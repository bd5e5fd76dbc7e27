/*
 * Eleven status values returned by IDeviceStatus.GetHighestStatus, from AddPaper (0) to Ready
 * (10).
 */
namespace IxmeRo.Common
{
    public enum DeviceStatusType
    {
        AddPaper,
        AddToner,
        CoverOpen,
        LowPaper,
        LowToner,
        NeedsAttention,
        NotConnected,
        Offline,
        Jam,
        Processing,
        Ready
    }
}
