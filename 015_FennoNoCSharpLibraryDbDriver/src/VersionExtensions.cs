using MoreLinq;

namespace FennoNo.CSharp.Library.DbDriver;

public static class VersionExtensions
{
    public static IEnumerable<int> VerisonNumbers(this string version)
    {
        if (!string.IsNullOrEmpty(version))
        {
            return version.Split('.').Select(x => int.Parse(x));
        }
        return Enumerable.Empty<int>();
    }

    /// <summary>
    /// Goes through version numbers from left to right (by major to minor order), compares them.
    /// This solves the version comparison issue when various length versions are available
    /// like 3.4.5 &gt; 3.4.4.9 or 3.5 &gt; 3.4.5.8
    /// </summary>
    public static bool IsNewerVersionThan(this string v1, string v2)
    {
        return v1.VerisonNumbers().ZipLongest(v2.VerisonNumbers(), (x, y) => x - y).FirstOrDefault(d => d != 0) > 0;
    }

    /// <summary>
    /// Goes through version numbers from left to right (by major to minor order), compares them.
    /// This solves the version comparison issue when various length versions are available
    /// like 3.4.5 &gt; 3.4.4.9 or 3.5 &gt; 3.4.5.8
    /// </summary>
    public static bool IsNewerOrEqualVersionThan(this string v1, string v2)
    {
        return v1.VerisonNumbers().ZipLongest(v2.VerisonNumbers(), (x, y) => x - y).FirstOrDefault(d => d != 0) >= 0;
    }
}
