using System.Collections.Generic;

namespace CertificatesTool.Data
{
    /// <summary>
    /// Represents Merge command arguments.
    /// </summary>
    internal
    record CertificateMergeArgs(IEnumerable<string> InputFiles, string OutFile);
}
