/*
 * Device-wide page totals, with black and color split out for printing and copying, plus scanned
 * and overall printed counts.
 */
namespace IxmeRo
{
    public interface IDeviceCounterInfo
    {
        int GetTotalBlackPrintedPageCount();
        int GetTotalColorPrintedPageCount();

        int GetTotalBlackCopiedPageCount();
        int GetTotalColorCopiedPageCount();

        int GetTotalScannedPageCount();
        int GetTotalPrintedPageCount();
    }
}
