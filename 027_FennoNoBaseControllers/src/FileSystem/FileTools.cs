using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Ionic.Zip;

namespace FennoNo.BaseControllers.FileSystem
{
    /// <summary>Folder copy/delete, zip and size-formatting helpers of the configuration tools.</summary>
    public static class FileTools
    {
        public class ZipOptions
        {
            public ZipOptions(Ionic.Zlib.CompressionLevel compressionLevel, bool recurse, string reference, string password)
            {
                CompressionLevel = compressionLevel;
                Recurse = recurse;
                Reference = reference;
                Password = password;
            }

            public Ionic.Zlib.CompressionLevel CompressionLevel { get; }

            public bool Recurse { get; }

            /// <summary>Folder inside the zip the files go to; empty for the root.</summary>
            public string Reference { get; }

            public string Password { get; }
        }

        public static string FormatBytes(long bytes) => bytes.FormatBytes();

        private static bool IsExcepted(string directory, string[] exceptFolders)
            => exceptFolders != null && exceptFolders.Any(x => x.EqualsIgnoreCase(Path.GetFileName(directory)) || x.EqualsPath(directory));

        /// <summary>Copies the tree of source into destination, leaving out the top-level folders named in exceptFolders.</summary>
        public static async Task CopyDirectoryAsync(string source, string destination, bool overwrite, string[] exceptFolders = null)
        {
            Directory.CreateDirectory(destination);
            foreach (string file in Directory.GetFiles(source))
                await Sellerex.IO.Utils.CopyFileAsync(file, Path.Combine(destination, Path.GetFileName(file)), overwrite).ConfigureAwait(false);
            foreach (string directory in Directory.GetDirectories(source).Where(d => !IsExcepted(d, exceptFolders)))
                await CopyDirectoryAsync(directory, Path.Combine(destination, Path.GetFileName(directory)), overwrite).ConfigureAwait(false);
        }

        /// <summary>Deletes the tree of path except the top-level folders named in exceptFolders (path itself stays when one is kept).</summary>
        public static void DeleteDirectory(string path, string[] exceptFolders)
        {
            foreach (string file in Directory.GetFiles(path))
                File.Delete(file);
            foreach (string directory in Directory.GetDirectories(path).Where(d => !IsExcepted(d, exceptFolders)))
                Directory.Delete(directory, true);
            if (!Directory.EnumerateFileSystemEntries(path).Any())
                Directory.Delete(path);
        }

        /// <summary>
        /// Adds the files of folder matching the include patterns to the zip (created or opened), under options.Reference.
        /// With addTransformedFile, each matching file is handed to it with a callback that adds a file in its place.
        /// </summary>
        public static async Task ZipAsync(string folder, string zipPath, List<string> include, ZipOptions options, Func<FileInfo, Action<FileInfo>, Task> addTransformedFile = null)
        {
            SearchOption searchOption = options.Recurse ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly;
            List<FileInfo> files = (include ?? new List<string> { "*.*" })
                .SelectMany(pattern => new DirectoryInfo(folder).GetFiles(pattern, searchOption))
                .GroupBy(f => f.FullName).Select(g => g.First()).ToList();

            using (ZipFile zip = File.Exists(zipPath) ? ZipFile.Read(zipPath) : new ZipFile(zipPath))
            {
                zip.CompressionLevel = options.CompressionLevel;
                zip.Password = string.IsNullOrEmpty(options.Password) ? null : options.Password;

                foreach (FileInfo file in files)
                {
                    string relativeFolder = Path.GetRelativePath(folder, file.DirectoryName);
                    string entryFolder = Path.Combine(options.Reference ?? string.Empty, relativeFolder == "." ? string.Empty : relativeFolder).Replace('\\', '/');
                    void Add(FileInfo f) => zip.UpdateFile(f.FullName, entryFolder);

                    if (addTransformedFile == null)
                        Add(file);
                    else
                        await addTransformedFile(file, Add).ConfigureAwait(false);
                }

                zip.Save();
            }
        }

        public static void UnZip(string zipFile, string targetFolder, string password)
        {
            using (ZipFile zip = ZipFile.Read(zipFile))
            {
                zip.Password = string.IsNullOrEmpty(password) ? null : password;
                zip.ExtractAll(targetFolder, ExtractExistingFileAction.OverwriteSilently);
            }
        }

        /// <summary>Copies a file to a share that needs other credentials (Windows network logon); errors are only logged when ignoreError.</summary>
        public static async Task NetworkCopyAsync(string source, string destination, bool overwrite, bool ignoreError, string domain, string user, string password)
        {
            try
            {
                string userName = string.IsNullOrEmpty(domain) ? user : domain + "\\" + user;
                using (new Sellerex.Windows.Impersonation(userName, password, Sellerex.Windows.Impersonation.LogonType.NewCredentials))
                {
                    string directory = Path.GetDirectoryName(destination);
                    if (!string.IsNullOrEmpty(directory))
                        Directory.CreateDirectory(directory);
                    await Sellerex.IO.Utils.CopyFileAsync(source, destination, overwrite).ConfigureAwait(false);
                }
            }
            catch (Exception ex) when (ignoreError)
            {
                log.Error($"Copying {source} to {destination} failed.", ex);
            }
        }

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(typeof(FileTools));
    }
}
