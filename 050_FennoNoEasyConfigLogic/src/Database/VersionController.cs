/*
 * Finds the newest upgrade script version under <root>\Upgrade\fennono or fennonolog, using the
 * major-minor-revision numbers in the script file names.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace FennoNo.EasyConfigLogic.Database
{
    public class VersionController
    {
        public class VersionNumber
        {
            public VersionNumber(string[] numbers)
            {
                // Needs at least three numeric parts. Fewer parts throw IndexOutOfRangeException,
                // a non-number throws FormatException, and extra parts are ignored.
                Major = int.Parse(numbers[0]);
                Minor = int.Parse(numbers[1]);
                Revision = int.Parse(numbers[2]);
            }

            public int Major { get; set; }

            public int Minor { get; set; }

            public int Revision { get; set; }

            public override string ToString()
            {
                return $"{Major}.{Minor}.{Revision}";
            }
        }

        public static string GetAvailableUpdate(bool log)
        {
            var logStr = log ? "log" : string.Empty;
            // The log flag picks both the folder and the file prefix: true searches
            // Upgrade\fennonolog for fennonolog*.sql.
            var scriptFiles = Directory.GetFiles($@"{Constants.FennoNoRootFolder}\Upgrade\fennono{logStr}", $"fennono{logStr}*.sql");

            var fennonoVersions = new List<VersionNumber>();

            foreach (var scriptFile in scriptFiles)
            {
                var fileName = scriptFile.Replace(".sql", string.Empty);
                // The first underscore is searched in the whole path, folders included. Example:
                // ...\fennono_3-2-10 gives "3-2-10", which parses as 3.2.10.
                var index = fileName.IndexOf("_", StringComparison.InvariantCulture) + 1;
                var versionNumbers = fileName.Substring(index).Split('-');
                fennonoVersions.Add(new VersionNumber(versionNumbers));
            }

            var orderByDescendingLastVersion = fennonoVersions
                .OrderByDescending(x => x.Major)
                .ThenByDescending(x => x.Minor)
                .ThenByDescending(x => x.Revision);

            // Returns null when no script matches; otherwise the highest version as
            // "Major.Minor.Revision".
            return orderByDescendingLastVersion.FirstOrDefault()?.ToString();
        }
    }
}
