/*
 * Kinds of tally an IAccountCounter reports: duplex and simplex prints, five numbered media
 * counters plus other, copy and printer color splits, scan targets, and fax print and send.
 */
namespace IxmeRo.Common
{
    public enum CounterKindType
    {
        DuplexPrint,
        SimplexPrint,
        MediaCounter1,
        MediaCounter2,
        MediaCounter3,
        MediaCounter4,
        MediaCounter5,
        MediaCounterOther,
        CopyFullColor,
        CopySingleColor,
        CopyBlackAndWhite,
        PrinterColor,
        PrinterBlackAndWhite,
        ScanCopy,
        ScanFax,
        ScanOther,
        FaxPrint,
        FaxSend
    }
}
