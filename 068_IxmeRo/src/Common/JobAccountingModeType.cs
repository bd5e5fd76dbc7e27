/*
 * Where job accounting is kept: on the device or on an accounting server.
 */
namespace IxmeRo.Common
{
    public enum JobAccountingModeType
    {
        OnDevice,
        JobAccountingServer
    }
}
