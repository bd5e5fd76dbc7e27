/*
 * Zips a directory tree and extracts an archive, reporting progress through an IProgress<double>
 * as a fraction of total uncompressed bytes. Each file is copied through a StreamWithProgress
 * whose callback adds the bytes of files already finished, so reports rise across the whole job
 * rather than per file.
 */
using System.IO.Compression;

namespace Sellerex.Utils
{
    public static class ZipFileWithProgress
    {
        public static void CreateFromDirectory(string sourceDirectoryName, string destinationArchiveFileName, IProgress<double> progress)
        {
            // A full path makes GetRelativePath yield names relative to the root; separators
            // become '/' as zip entry names expect.
            sourceDirectoryName = System.IO.Path.GetFullPath(sourceDirectoryName);

            var files = new DirectoryInfo(sourceDirectoryName).GetFiles("*", SearchOption.AllDirectories);
            // Only files are listed, so empty directories are not stored; if every file is empty,
            // the total is 0 and each report divides 0 by 0, giving NaN.
            double totalBytes = files.Sum(f => f.Length);
            long currentBytes = 0;

            using (var archive = ZipFile.Open(destinationArchiveFileName, ZipArchiveMode.Create))
            {
                foreach (var file in files)
                {
                    string entryName = System.IO.Path.GetRelativePath(sourceDirectoryName, file.FullName).Replace(System.IO.Path.DirectorySeparatorChar, '/');

                    var entry = archive.CreateEntry(entryName);
                    entry.LastWriteTime = file.LastWriteTime;

                    using (var source = File.OpenRead(file.FullName))
                    using (var destination = entry.Open())
                    {
                        var streamWithProgress = new StreamWithProgress(source, new BasicProgress<long>(i =>
                        {
                            // Example: with files of 100 and 300 bytes, a report of 150 during the
                            // second gives (100 + 150) / 400 = 0.625.
                            progress.Report((currentBytes + i) / totalBytes);
                        }));

                        streamWithProgress.CopyTo(destination);

                        currentBytes += file.Length;
                    }
                }
            }
        }

        public static void ExtractToDirectory(string sourceArchiveFileName, string destinationDirectoryName, IProgress<double> progress)
        {
            using (var zip = ZipFile.OpenRead(sourceArchiveFileName))
            {
                double totalBytes = zip.Entries.Sum(e => e.Length);
                long currentBytes = 0;

                string destinationRoot = System.IO.Path.GetFullPath(string.IsNullOrEmpty(destinationDirectoryName) ? Directory.GetCurrentDirectory() : destinationDirectoryName);
                // The trailing separator keeps the prefix check from accepting a sibling such as
                // /out2 for root /out.
                if (!destinationRoot.EndsWith(System.IO.Path.DirectorySeparatorChar))
                    destinationRoot += System.IO.Path.DirectorySeparatorChar;

                foreach (var entry in zip.Entries)
                {
                    var fullPath = System.IO.Path.GetFullPath(System.IO.Path.Combine(destinationRoot, entry.FullName));
                    // An entry whose path resolves outside the root, e.g. "../x", throws before
                    // any of it is written; entries already extracted stay.
                    if (!fullPath.StartsWith(destinationRoot, StringComparison.Ordinal))
                        throw new IOException("Extracting zip entry '" + entry.FullName + "' would result in a file outside the destination directory.");
                    Directory.CreateDirectory(System.IO.Path.GetDirectoryName(fullPath));
                    // Entries with an empty Name are directory entries, and creating the parent
                    // above has already made the directory.
                    if (entry.Name.Length == 0)
                        continue;

                    using (var source = entry.Open())
                    using (var destinationRaw = File.Create(fullPath))
                    {
                        Stream destination = new StreamWithProgress(destinationRaw, writeProgress: new BasicProgress<long>(i =>
                        {
                            progress.Report((currentBytes + i) / totalBytes);
                        }));

                        source.CopyTo(destination);
                        currentBytes += entry.Length;
                    }

                    // Set after the stream is closed, since writing and closing the file would
                    // otherwise update the timestamp.
                    File.SetLastWriteTime(fullPath, entry.LastWriteTime.LocalDateTime);
                }
            }
        }
    }
}
