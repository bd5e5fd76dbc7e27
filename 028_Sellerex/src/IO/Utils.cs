/*
 * Copies a file by streaming it asynchronously; the source is opened first, so a missing source
 * throws before any destination is deleted.
 */
namespace Sellerex.IO;

public static class Utils
{
    public static async Task CopyFileAsync(string sourcePath, string destinationPath, bool overwrite = false)
    {
        using (Stream source = File.Open(sourcePath, FileMode.Open, FileAccess.Read))
        {
            if (overwrite)
                File.Delete(destinationPath);

            // Without overwrite, CreateNew throws if the destination already exists.
            using (Stream destination = File.Open(destinationPath, overwrite ? FileMode.Create : FileMode.CreateNew, FileAccess.Write))
                await source.CopyToAsync(destination);
        }
    }
}
