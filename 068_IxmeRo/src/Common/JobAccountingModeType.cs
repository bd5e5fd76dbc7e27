namespace IxmeRo.Common
{
    enum JobAccountingModeType
    {
        OnDevice,
        JobAccountingServer
    }
}
