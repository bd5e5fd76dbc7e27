/*
 * Internal enum of the four toner colors whose levels ITonerInfo reports.
 */
namespace IxmeRo.Common
{
    enum TonerType
    {
        TonerCyan,
        TonerMagenta,
        TonerYellow,
        TonerBlack,
    }
}
