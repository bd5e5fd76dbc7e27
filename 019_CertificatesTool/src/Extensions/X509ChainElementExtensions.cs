/*
 * Logs one chain validation element as a single tree-style line holding the certificate's common
 * name, thumbprint, status messages and status flags.
 */
using Certificates.Extensions;
using Microsoft.Extensions.Logging;
using System.Security.Cryptography.X509Certificates;
using System.Linq;

namespace CertificatesTool.Extensions
{
    public static class X509ChainElementExtensions
    {
        public static void DisplayValidationElementInfo(this X509ChainElement e, int level, ILogger log, EventId eventId)
        {
            var certName = e.Certificate.GetFriendlyNameOrCommonName();
            var certThumbprint = e.Certificate.Thumbprint;
            var infos = string.Join(" | ", e.ChainElementStatus.Select(s => s.StatusInformation));
            // The flags of each status are expanded through ToStringList and joined with " | ";
            // separate statuses are joined with " ; ".
            var states = string.Join(" ; ", e.ChainElementStatus.Select(x => x.Status).Select(x => string.Join(" | ", x.ToStringList())));

            var indent = "├─";

            // Level 0 or below gets "├─"; any positive level gets two spaces plus "└─", so deeper
            // levels are not indented further.
            if (level > 0)
            {
                indent = "".PadLeft(2) + "└─";
            }

            log.LogInformation(eventId, "{indent}cert: {certname}, thumbprint: {thumbprint}, info: {info}, states: {states}",
                indent, certName, certThumbprint, infos, states);
        }
    }
}
