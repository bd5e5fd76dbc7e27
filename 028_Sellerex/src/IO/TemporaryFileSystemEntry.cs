/*
 * Base for temporary files and directories: it holds the FileSystemInfo and, when disposed,
 * removes the entry from disk unless CancelDeleteOnDispose was called first. It chooses directory
 * or file deletion from the entry's current attributes.
 */
namespace Sellerex.IO;

public abstract class TemporaryFileSystemEntry : IDisposable
{
    bool disposedValue;
    public FileSystemInfo FileSystemInfo { get; }

    public string FullName => FileSystemInfo.FullName;

    private bool _deleteOnDispose = true;

    protected TemporaryFileSystemEntry(FileSystemInfo fileSystemInfo)
    {
        FileSystemInfo = fileSystemInfo;
    }

    public void CancelDeleteOnDispose()
        => _deleteOnDispose = false;

    protected virtual void Dispose(bool disposing)
    {
        if (!disposedValue)
        {
            if (disposing && _deleteOnDispose)
            {
                // Refresh is needed because FileSystemInfo caches Exists and Attributes from its
                // first query; without it, an entry created after construction would be seen as
                // missing.
                FileSystemInfo.Refresh();

                if (!FileSystemInfo.Exists)
                    return;

                if (FileSystemInfo.Attributes.HasFlag(FileAttributes.Directory))
                    Path.SafelyDeleteDirectory(FullName);
                else
                    Path.SafelyDeleteFile(FullName);
            }

            disposedValue = true;
        }
    }

    public void Dispose()
    {
        // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
        Dispose(disposing: true);
        GC.SuppressFinalize(this);
    }
}
