/*
 * Size and free space of a data or jobs folder for the location screens: the bytes the folder
 * holds (its excepted subfolders left out) and the space left on its drive.
 */
using System.IO;
using System.Linq;
using System.Threading;
using FennoNo.BaseControllers.FileSystem;

namespace CommonUiLibrary.Settings.Views
{
    public class FolderSpaceInfo
    {
        public FolderSpaceInfo(string folderPath, CancellationToken cancel, string[] exceptionsFolder = null)
        {
            FolderPath = folderPath;
            var drive = new DriveSpaceInfo(folderPath);
            DriveSpace = drive;
            FreeBytesSpace = drive.FreeBytesSpace;
            FolderBytesSize = Directory.Exists(folderPath) ? GetSize(new DirectoryInfo(folderPath), exceptionsFolder ?? new string[0], cancel) : 0;
        }

        public string FolderPath { get; private set; }

        public bool Exists => Directory.Exists(FolderPath);

        /// <summary>Drops trailing separators from the path (a chosen drive root keeps its own).</summary>
        public FolderSpaceInfo FixPath()
        {
            var trimmed = FolderPath?.TrimEnd('\\', '/');
            FolderPath = string.IsNullOrEmpty(trimmed) || trimmed.EndsWith(":") ? FolderPath : trimmed;
            return this;
        }

        public DriveSpaceInfo DriveSpace { get; }

        public long FreeBytesSpace { get; }

        public long FolderBytesSize { get; }

        public string FolderSize => FolderBytesSize.FormatBytes();

        private static long GetSize(DirectoryInfo folder, string[] exceptions, CancellationToken cancel)
        {
            cancel.ThrowIfCancellationRequested();
            return folder.EnumerateFiles().Sum(f => f.Length)
                   + folder.EnumerateDirectories().Where(d => !exceptions.Any(e => e.EqualsIgnoreCase(d.Name)))
                       .Sum(d => GetSize(d, new string[0], cancel));
        }
    }
}
