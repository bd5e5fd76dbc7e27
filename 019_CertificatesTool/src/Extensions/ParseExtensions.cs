/*
 * String helpers for command-line values: parsing with fallbacks, trimming, cutting text between
 * markers, stripping characters, building long parameter names and picking a password finder.
 */
using Certificates.BouncyCastle;
using Org.BouncyCastle.OpenSsl;
using System;
using System.Text;

namespace CertificatesTool.Extensions
{
    public static class ParseExtensions
    {
        public static String TrimSpaceAndQuotes(this String text)
        {
            // Only the ends are trimmed, of any mix of spaces and both quote kinds: "  'abc' "
            // gives abc, while inner quotes stay.
            return text.Trim(new char[] { ' ', '\'', '"' });
        }

        /// <summary>
        /// Parse or return default.
        /// </summary>
        public static DateTime ParseOrDefault(this string date, DateTime defaultValue)
        {
            // TryParse uses the current culture; null, empty or unparsable text returns
            // defaultValue.
            return DateTime.TryParse(date, out var result) ? result : defaultValue;
        }

        /// <summary>
        /// Convert or default.
        /// </summary>
        public static Int32 ParseOrDefault(this String value, Int32 defaultValue)
        {
            return Int32.TryParse(value, out var v) ? v : defaultValue;
        }

        /// <summary>
        /// Convert or default.
        /// </summary>
        public static String IfEmptyGetDefault(this String value, String defaultValue)
        {
            return string.IsNullOrEmpty(value) ? defaultValue : value;
        }

        public static TimeSpan ParseOrDefault(this String stamp, TimeSpan defaultValue)
        {
            return TimeSpan.TryParse(stamp, out var r) ? r : defaultValue;
        }

        /// <summary>
        /// Returns the text after the first startWith, up to the next endWith. Example "CN=host,
        /// O=x" with "CN=" and "," gives "host"; with no start marker it returns an empty string,
        /// and with no end marker it returns the rest of the string.
        /// </summary>
        public static String SubStringRange(this String value, String startWith, String endWith)
        {
            var startRange = value.IndexOf(startWith);

            if (startRange == -1)
                return String.Empty;

            startRange = startRange + startWith.Length;
            var insideSubstring = value.IndexOf(endWith, startRange) ;

            if (insideSubstring >= 0)
            {
                insideSubstring -= startRange;
                return value.Substring(startRange, insideSubstring);
            }

            return value.Substring(startRange);
        }

        /// <summary>
        /// Copies each run of text between matched characters into the builder. Example "a-b-c"
        /// with '-' appends "a", "b" and "c", giving "abc".
        /// </summary>
        public static String RemoveCharacters(this string text, char[] chars)
        {
            var sb = new StringBuilder(text.Length);
            int pos;
            int lastPos = 0;
            while ((pos = text.IndexOfAny(chars, lastPos)) >= 0)
            {
                if (pos > lastPos)
                {
                    var newText = text.Substring(lastPos, pos - lastPos);
                    sb.Append(newText);
                }
                lastPos = pos + 1;
            }
            if (lastPos < text.Length)
                sb.Append(text.Substring(lastPos));
            return sb.ToString();
        }

        /// <summary>
        /// A non-empty name gives a FilePasswordFinder built from that file name; otherwise the
        /// result is a PasswordFinder built with null, never null itself.
        /// </summary>
        public static IPasswordFinder GetFilePasswordFinderOrDefault(this String pwdFile)
        {
            if (!string.IsNullOrEmpty(pwdFile))
            {
                return new FilePasswordFinder(pwdFile);
            }
            return new PasswordFinder(null);
        }

        /// <summary>
        /// Builds the long form of an option, so "output" gives "--output".
        /// </summary>
        public static String AsParam(this String longParamName)
        {
            return $"--{longParamName}";
        }
    }
}
