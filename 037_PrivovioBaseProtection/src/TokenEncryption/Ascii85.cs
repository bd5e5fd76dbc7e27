/*
 * Converts byte arrays to and from Ascii85 text wrapped in a prefix and suffix chosen by the
 * caller. Encoding packs each 4-byte group big-endian into a uint and writes it as five base-85
 * digits. Decoding adds the digits back into a value and passes each full or padded group to
 * WriteGroup, which checks the range and writes out the high bytes.
 */
using System;
using System.IO;
using System.Text;

namespace Privovio.Base.Protection.TokenEncryption
{
    /// <summary>
    /// Adobe Ascii85 (base-85) text form of binary data, between a prefix and suffix such as "&lt;~" and "~&gt;".
    /// Each 4 bytes become 5 characters '!'..'u'; 4 zero bytes become 'z'; a last group of n bytes becomes n+1 characters.
    /// </summary>
    public static class Ascii85
    {
        private const int FirstChar = '!';

        public static string ToAscii85String(byte[] data, string prefix, string suffix)
        {
            // The capacity allows five characters per four bytes, plus room for a partial last
            // group.
            StringBuilder text = new StringBuilder(prefix, prefix.Length + data.Length * 5 / 4 + 5 + suffix.Length);
            char[] group = new char[5];
            for (int i = 0; i < data.Length; i += 4)
            {
                int count = Math.Min(4, data.Length - i);
                uint value = 0;
                for (int j = 0; j < 4; j++)
                {
                    // A short last group is padded with zero bytes, so a single byte 0x41 becomes
                    // 0x41000000.
                    value = (value << 8) | (j < count ? data[i + j] : (byte)0);
                }
                // Only a full zero group becomes 'z'. A short zero tail still writes digits,
                // because its length has to be kept.
                if (value == 0 && count == 4)
                {
                    text.Append('z');
                    continue;
                }
                // Digits are filled in from the end, so the most significant digit comes out
                // first.
                for (int j = 4; j >= 0; j--)
                {
                    group[j] = (char)(value % 85 + FirstChar);
                    value /= 85;
                }
                // For example, two bytes keep 3 digits.
                text.Append(group, 0, count + 1);
            }
            return text.Append(suffix).ToString();
        }

        public static byte[] FromAscii85String(string text, string prefix, string suffix)
        {
            text = text.Trim();
            // The length check rejects text where the prefix and suffix overlap.
            if (!text.StartsWith(prefix, StringComparison.Ordinal) || !text.EndsWith(suffix, StringComparison.Ordinal) || text.Length < prefix.Length + suffix.Length)
            {
                throw new FormatException("Ascii85 text must start with " + prefix + " and end with " + suffix + ".");
            }

            MemoryStream data = new MemoryStream();
            // The value is a ulong because five digits can reach 85^5-1 = 4,437,053,124, which is
            // above uint.MaxValue.
            ulong value = 0;
            int count = 0;
            for (int i = prefix.Length; i < text.Length - suffix.Length; i++)
            {
                char c = text[i];
                if (char.IsWhiteSpace(c))
                {
                    continue;
                }
                // Inside a group, 'z' fails the range check below.
                if (c == 'z' && count == 0)
                {
                    data.Write(new byte[4], 0, 4);
                    continue;
                }
                if (c < FirstChar || c > 'u')
                {
                    throw new FormatException("Invalid Ascii85 character '" + c + "'.");
                }
                value = value * 85 + (uint)(c - FirstChar);
                if (++count == 5)
                {
                    WriteGroup(data, value, 4);
                    value = 0;
                    count = 0;
                }
            }
            if (count == 1)
            {
                // One leftover digit cannot hold even one byte.
                throw new FormatException("Ascii85 text ends with a single character.");
            }
            if (count > 1)
            {
                // pad the last group with 'u' (the highest digit) and keep count-1 bytes
                for (int j = count; j < 5; j++)
                {
                    // Padding with the highest digit lets the kept count-1 bytes come out as they
                    // were encoded.
                    value = value * 85 + 84;
                }
                WriteGroup(data, value, count - 1);
            }
            return data.ToArray();
        }

        private static void WriteGroup(Stream data, ulong value, int bytes)
        {
            if (value > uint.MaxValue)
            {
                throw new FormatException("Invalid Ascii85 group.");
            }
            for (int j = 0; j < bytes; j++)
            {
                // The shift takes each byte in turn, starting from the most significant.
                data.WriteByte((byte)(value >> (24 - 8 * j)));
            }
        }
    }
}
