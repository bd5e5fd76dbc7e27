/*
 * Strings that identify a device: host name, model name, serial number, MAC address and MFG.
 */
using IxmeRo.Common;

namespace IxmeRo
{
    public interface IIdentificationInfo
    {
        string GetHostName();
        string GetModelName();
        string GetSerialNumber();
        string GetMACAddress();
        string GetMFG();
    }
}
