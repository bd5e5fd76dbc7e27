/*
 * Builds file names that contain no characters the platform forbids and that no existing file
 * already uses. It strips invalid characters and leading '*' or '.', then appends a numeric suffix
 * until the combined path is free.
 */
using System;
using System.IO;

namespace CertificatesTool.Extensions
{
    public static class FileExtensions
    {
        /// <summary>
        /// Filled once in the static constructor from Path.GetInvalidFileNameChars.
        /// </summary>
        private static readonly char[] _invalidFileCharacters;

        static FileExtensions()
        {
            _invalidFileCharacters = Path.GetInvalidFileNameChars();
        }

        #region Cleaner

        public static string RemoveFileInvalidCharacters(this string fileName)
        {
            return fileName.RemoveCharacters(_invalidFileCharacters);
        }

        public static string CreateUniqueFileName(string path, string file, bool changeExt = true)
        {
            // The extension is taken from the given file name itself, so the name keeps its own
            // extension.
            var ext = Path.GetExtension(file).Trim('.');
            return CreateUniqueFileName(path, file, ext, changeExt);
        }

        #endregion

        #region Uniquer

        public static string CreateUniqueFileName(string path, string file, string ext, bool changeExt = true)
        {
            // When changeExt is false, the ext argument is ignored and the file's own extension is
            // used instead.
            ext = changeExt ? ext : Path.GetExtension(file).TrimStart('.');
            file = Path.GetFileNameWithoutExtension(file);
            var cleanFile = file.RemoveFileInvalidCharacters().TrimStart('*', '.');
            string newFile;
            var c = 0;
            do
            {
                // The first try is the plain name, then name_1, name_2 and so on. For example,
                // with report.crt and report_1.crt present, the result is report_2.crt.
                var newName = (c == 0 ? cleanFile : $"{cleanFile}_{c}") + "." + ext;
                var fileWithExt = changeExt ? Path.ChangeExtension(newName, ext) : newName;
                newFile = Path.Combine(path, fileWithExt);
                c++;
                // The counter is checked right after each increment, so the search ends with an
                // exception rather than looping indefinitely once it passes the limit.
                if (c > MaxAllowedFileIndexLimit)
                    throw new InvalidOperationException("Creating new file name for crt failed");
            } while (File.Exists(newFile));
            return newFile;
        }

        public const int MaxAllowedFileIndexLimit = 999;

        #endregion
    }
}
