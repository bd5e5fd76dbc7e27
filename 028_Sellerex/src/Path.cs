namespace Sellerex;

// Sellerex's own path helpers; internal, so that callers importing Sellerex keep System.IO.Path.
// Inside the Sellerex namespaces this class stands before System.IO.Path, so the BCL members used there are handed on.
internal static class Path
{
    public static string GetTemporaryDirectory() => Directory.CreateTempSubdirectory().FullName;

    /// <summary>A fresh, unique path in the temp folder; the file itself is not created.</summary>
    public static string GetTemporarySafeFile(string extension = null)
        => System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N") + (string.IsNullOrEmpty(extension) ? ".tmp" : "." + extension.TrimStart('.')));

    public static bool SafelyDeleteFile(string file)
    {
        try
        {
            File.Delete(file);
            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }

    public static bool SafelyDeleteDirectory(string directory)
    {
        try
        {
            Directory.Delete(directory, true);
            return true;
        }
        catch (Exception)
        {
            return false;
        }
    }

    public static string Combine(string path1, string path2) => System.IO.Path.Combine(path1, path2);

    public static string GetFullPath(string path) => System.IO.Path.GetFullPath(path);

    public static string GetDirectoryName(string path) => System.IO.Path.GetDirectoryName(path);
}
