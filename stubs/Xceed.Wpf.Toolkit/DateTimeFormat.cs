// Replacement for Xceed's Extended.Wpf.Toolkit (not served): the date/time picker's format choice.
namespace Xceed.Wpf.Toolkit
{
    public enum DateTimeFormat
    {
        FullDateTime,
        LongDate,
        LongTime,
        MonthDay,
        RFC1123,
        ShortDate,
        ShortTime,
        SortableDateTime,
        UniversalSortableDateTime,
        YearMonth,
        Custom
    }
}
