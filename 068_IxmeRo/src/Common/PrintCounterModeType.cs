/*
 * Two print counter modes, CopyEachPrint (0) and CopyAndPrint (1), in declaration order.
 */
namespace IxmeRo.Common
{
    public enum PrintCounterModeType
    {
        CopyEachPrint,
        CopyAndPrint
    }
}
