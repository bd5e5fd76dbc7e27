/*
 * String extensions for folder emptiness and case-insensitive path comparison. Paths are
 * normalized by GetFullPath and stripped of trailing separators, so "C:\data\..\tmp\" and "c:\tmp"
 * compare equal.
 */
using System.IO;
using System.Linq;
using System;

namespace FennoNo.BaseControllers.FileSystem
{
    public static class Extensions
    {
        /// <summary>
        /// False for a missing folder; true only when it exists and has no entries. FirstOrDefault
        /// stops at the first entry.
        /// </summary>
        public static bool IsFolderEmpty(this string path)
        {
            if(!Directory.Exists(path))
                return false;

            if (Directory.EnumerateFileSystemEntries(path).FirstOrDefault() != null)
                return false;

            return true;
        }

        /// <summary>
        /// Two nulls are equal; null never equals a non-null string.
        /// </summary>
        public static bool EqualsIgnoreCase(this string a, string b)
            => a?.Equals(b, StringComparison.OrdinalIgnoreCase) ?? b == null;

        public static bool EqualsPath(this string a, string b)
            => EqualsIgnoreCase(a._NormalizePath(), b._NormalizePath());

        /// <summary>
        /// True when a lies under b or equals it; blank input gives false.
        /// </summary>
        public static bool IsSubpathOf(this string a, string b)
            => !string.IsNullOrWhiteSpace(a) && !string.IsNullOrWhiteSpace(b)
            && _IsSubpathOf(a._NormalizePath(), b._NormalizePath());

        public static bool ContainsSystemDirectories(this string path)
        {
            var p = path._NormalizePath();
            // The arguments are swapped: this checks whether each system folder lies under path,
            // so "C:\" contains C:\Windows and returns true.
            return _IsSubpathOf(Environment.SystemDirectory, p)
                || _IsSubpathOf(Environment.GetFolderPath(Environment.SpecialFolder.Windows), p)
                || _IsSubpathOf(Environment.ExpandEnvironmentVariables("%ProgramW6432%"), p)
                || _IsSubpathOf(Environment.ExpandEnvironmentVariables("%ProgramFiles(x86)%"), p)
                || _IsSubpathOf(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), p);
        }

        private static bool _IsSubpathOf(this string a, string b)
        {
            // Walks a up one level at a time while it is longer than b, comparing
            // case-insensitively. Example: "C:\x\y" against "C:\x" is longer, steps up to "C:\x",
            // is no longer longer, and matches.
            return a.Length > b.Length
                   && (_IsSubpathOf(Path.GetDirectoryName(a) ?? a._NormalizePath(), b)) || a.EqualsIgnoreCase(b);
        }

        /// <summary>
        /// The separator is appended before GetFullPath so "C:" resolves to the drive root rather
        /// than the current folder on C:. The root then trims to "C:".
        /// </summary>
        public static string _NormalizePath(this string path)
            => Path.GetFullPath(path + Path.DirectorySeparatorChar)
                .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);

    }
}
