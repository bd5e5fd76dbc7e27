// Stand-in for the obfuscator's string table (the app's hidden strings are not decoded): it holds no strings and decodes nothing, so every call fails.
using System;

internal static class StringDecryptor
{
    public static string GetString(int id)
    {
        throw new NotSupportedException("Hidden string " + id + " is not available: the obfuscator's string table is not part of the source.");
    }
}
