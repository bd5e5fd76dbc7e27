/*
 * Implements ITemporaryStorage by delegating both members to the Path helpers.
 */
namespace Sellerex.Storage;

public class TemporaryStorage : ITemporaryStorage
{
    public string GetTempDirectory() => Path.GetTemporaryDirectory();

    public string GetTempPath(string extension = null) => Path.GetTemporarySafeFile(extension);
}
