/*
 * Takes a snapshot of the drive that holds a given directory: byte counts, formatted sizes, used
 * percentage and drive name. Values are filled only when the directory exists and DriveInfo
 * succeeds; otherwise Exists stays false.
 */
using System;
using System.IO;

namespace FennoNo.BaseControllers.FileSystem
{
    /// <summary>
    /// Informationen um ein Laufwerk
    /// </summary>
    public class DriveSpaceInfo
    {
        public DriveSpaceInfo(string path)
        {
            RefreshDriveSpace(path);
        }

        protected void RefreshDriveSpace(string path)
        {
            // Reset first, so a missing directory or an ignored exception leaves Exists false.
            Exists = false;

            if (string.IsNullOrEmpty(path) || !Directory.Exists(path))
                return;

            try
            {
                // Argument, access and drive-not-found failures from this point on are ignored
                // below, leaving Exists false.
                var di = new DriveInfo(path);
                TotalBytesSpace = di.TotalSize;
                FreeBytesSpace = di.AvailableFreeSpace;
                TotalSpace = TotalBytesSpace.FormatBytes();
                FreeSpace = FreeBytesSpace.FormatBytes();
                // Computed in double: 500 GB total and 125 GB free give 75.0. A zero total gives
                // NaN, not an exception.
                UsedSpacePercent = (TotalBytesSpace - FreeBytesSpace) * 100.0 / TotalBytesSpace;
                DriveName = di.Name;
                Exists = true;
            }
            catch (ArgumentException)
            { } // ignore bad or non existing path 
            catch (UnauthorizedAccessException)
            { } // ignore bad or non accessible path 
            catch (DriveNotFoundException)
            { } // ignore non existing path 
        }

        public string DriveName { get; private set; }
        public long FreeBytesSpace { get; private set; }
        public long TotalBytesSpace { get; private set; }
        public string FreeSpace { get; private set; }
        public string TotalSpace { get; private set; }
        public double UsedSpacePercent { get; private set; }
        public bool Exists { get; private set; }
    }
}
