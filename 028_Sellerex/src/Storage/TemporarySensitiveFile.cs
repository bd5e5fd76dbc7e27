/*
 * A FileStream on a new temporary path that deletes its file after base disposal has closed the
 * handle.
 */
using System.IO;

namespace Sellerex.Storage;

public class TemporarySensitiveFile : FileStream
{
    public TemporarySensitiveFile() : base(Path.GetTemporarySafeFile(), FileMode.Create, FileAccess.ReadWrite, FileShare.Read)
    {
    }

    protected override void Dispose(bool disposing)
    {
        base.Dispose(disposing);
        File.Delete(Name);
    }
}
