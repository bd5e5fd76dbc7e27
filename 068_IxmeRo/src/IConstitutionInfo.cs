/*
 * Reports the device's hardware makeup: its print speed, total memory and color type, and whether
 * duplex, punch, staple, fax and scanner are present.
 */
using IxmeRo.Common;

namespace IxmeRo
{
    public interface IConstitutionInfo
    {
        int GetPrintSpeed();
        bool IsDuplexEnabled();
        int GetTotalMemory();
        DeviceColorType GetColorType();
        bool IsPunchAvailable();
        bool IsStapleAvailable();
        bool IsFAXAvailable();
        bool IsScannerAvailable();
    }
}
