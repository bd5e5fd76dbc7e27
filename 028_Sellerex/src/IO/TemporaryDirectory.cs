/*
 * Temporary directory that the base class deletes, with its contents, on dispose unless deletion
 * was cancelled; the parameterless form creates a fresh temp subdirectory.
 */
namespace Sellerex.IO;

public sealed class TemporaryDirectory : TemporaryFileSystemEntry
{
    public TemporaryDirectory() : base(Directory.CreateTempSubdirectory())
    {
        ((DirectoryInfo)FileSystemInfo).Create();
    }

    public TemporaryDirectory(string directory) : base(new DirectoryInfo(directory))
    { }

    public void Create()
        => ((DirectoryInfo)FileSystemInfo).Create();

    public void Delete(bool recursive)
        => ((DirectoryInfo)FileSystemInfo).Delete(recursive);
}
