/*
 * Cuts a string to at most maxLength characters; null or shorter strings come back unchanged.
 */
namespace FennoNo.CSharp.Library.DbDriver.Extensions
{
    public static class StringExtensions
    {
        public static string Truncate(this string value, int maxLength)
        {
            return !(value?.Length > maxLength) ? value : value.Substring(0, maxLength);
        }
    }
}
