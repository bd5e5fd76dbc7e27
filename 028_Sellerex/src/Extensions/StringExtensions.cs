namespace Sellerex.Extensions;

public static class StringExtensions
{
    /// <summary>Removes one pair of surrounding quotes, when the string starts and ends with the same one of <paramref name="quoteChars"/>.</summary>
    public static string Dequote(this string s, string quoteChars)
    {
        if (s is null || s.Length < 2 || quoteChars.IndexOf(s[0]) < 0 || s[^1] != s[0])
            return s;

        return s[1..^1];
    }
}
