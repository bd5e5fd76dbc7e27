/*
 * Wraps a temporary file path for delete-on-dispose; nothing here creates the file, and the static
 * helper picks a random name directly inside a given directory.
 */
namespace Sellerex.IO;

public sealed class TemporaryFile : TemporaryFileSystemEntry
{
    public TemporaryFile() : base(new FileInfo(Path.GetTemporarySafeFile()))
    { }

    public TemporaryFile(string file) : base(new FileInfo(file))
    { }

    public static TemporaryFile CreateTemporaryFileInDirectory(string directory)
    {
        string filePath = System.IO.Path.Combine(directory, System.IO.Path.GetRandomFileName());

        return new TemporaryFile(filePath);
    }
}
