/*
 * Lists ten paper sizes, numbered 0 to 9 in declaration order.
 */
namespace IxmeRo.Common
{
    public enum AccountPaperSizeType
    {
        A3,
        A4,
        A5,
        B4,
        B5,
        Ledger,
        Letter,
        Legal,
        Statement,
        Folio
    }
}
