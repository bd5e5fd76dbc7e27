using System.Globalization;

namespace FennoNo.BaseControllers.FileSystem
{
    public static class ByteSizeExtensions
    {
        private static readonly string[] Units = { "B", "KB", "MB", "GB", "TB", "PB" };

        /// <summary>Byte count in the largest binary unit that keeps it at least 1, e.g. 1536 gives "1.5 KB".</summary>
        public static string FormatBytes(this long bytes)
        {
            double value = bytes;
            int unit = 0;
            while (System.Math.Abs(value) >= 1024 && unit < Units.Length - 1)
            {
                value /= 1024;
                unit++;
            }
            return value.ToString("0.##", CultureInfo.InvariantCulture) + " " + Units[unit];
        }
    }
}
