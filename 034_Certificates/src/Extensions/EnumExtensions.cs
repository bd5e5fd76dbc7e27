/*
 * Helpers for flag enums: splitting a value into member names, and parsing a comma- or
 * pipe-separated name list back into one combined int-backed value.
 */
using System.Threading;

namespace Certificates.Extensions;

public static class EnumExtensions
{
    public static IList<string> ToStringList<T>(this T flags) where T : Enum
    {
        var result = new List<string>();
        foreach (T optionFlag in Enum.GetValues(typeof(T)))
        {
            // HasFlag with a zero member is always true, so a zero member is listed only when
            // flags itself is zero. With None=0, A=1, B=2, the value A|B yields "A" and "B" but
            // not "None".
            if (flags.HasFlag(optionFlag) && (Convert.ToDecimal(optionFlag) != 0 || flags.Equals(optionFlag)))
            {
                result.Add(optionFlag.ToString());
            }
        }

        return result;
    }

    public static bool TryParseEnumInt32FlagsList<T>(this string list, out T keyUsage) where T :
#pragma warning disable CS8713
        struct, Enum, IComparable, IConvertible
#pragma warning restore CS8713
    {
        if (!typeof(int).IsAssignableFrom(Enum.GetUnderlyingType(typeof(T))))
        {
            throw new ArgumentException("Enum T is not assignable to int32 type", nameof(T));
        }

        string[] split = list.Replace(" ", "").Split(new string[] { ",", "|" }, StringSplitOptions.RemoveEmptyEntries);
        bool result = true;
        int intResult = 0;
        foreach (var strUsage in split)
        {
            if (Enum.TryParse(strUsage, true, out T currentUsage))
            {
                var intUsage = currentUsage.ToInt32(Thread.CurrentThread.CurrentCulture);
                intResult |= intUsage;
            }
            else
            {
                // An unrecognized token makes the result false but does not stop parsing; the
                // recognized tokens are still OR'd into keyUsage.
                result = false;
            }
        }

        keyUsage = (T)(object)intResult;
        return result;
    }
}
