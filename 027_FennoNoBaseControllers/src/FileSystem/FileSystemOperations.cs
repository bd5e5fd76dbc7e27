/*
 * Copies and deletes files, returning the instance so calls can be chained. A copy can first
 * create the destination folder and then hands the copy and the override flag to
 * Utils.CopyFileAsync.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Sellerex.IO;

namespace FennoNo.BaseControllers.FileSystem
{
    /// <summary>
    /// Both flags default to false.
    /// </summary>
    public struct Options
    {
        public bool CreateDestinationFolder { get; set; }
        public bool Overridefile { get; set; }
    }

    public class FileSystemOperations
    {
        public bool PrepareDestination(string dst)
        {
            return true;
        }

        public FileSystemOperations DeleteFile(string filename)
        {
            try
            {
                File.Delete(filename);
            }
            catch (Exception)
            {
                throw;
            }
            // Returned for chaining, e.g. ops.DeleteFile(a).DeleteFile(b).
            return this;
        }

        public async Task<FileSystemOperations> CopyFileAsync(string source, string dst, Options options)
        {
            // Validation Destination folder
            try
            {
                var lDestinationFolderName = Path.GetDirectoryName(dst);
                // A trailing backslash is added before the existence check.
                if (!string.IsNullOrEmpty(lDestinationFolderName) && !lDestinationFolderName.EndsWith(@"\"))
                    lDestinationFolderName += @"\";
                // When the folder is missing and CreateDestinationFolder is false, nothing is
                // created and the copy is attempted anyway.
                if (!string.IsNullOrEmpty(lDestinationFolderName) && !Directory.Exists(lDestinationFolderName))
                    if (options.CreateDestinationFolder)
                        Directory.CreateDirectory(lDestinationFolderName);

                // Overridefile is passed through as Utils.CopyFileAsync's third argument.
                await Utils.CopyFileAsync(source, dst, options.Overridefile);
            }
            catch (Exception)
            {
                throw;
            }
            return this;
        }
    }
}
