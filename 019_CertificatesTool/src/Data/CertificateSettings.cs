/*
 * Holds validity settings: NotBefore, NotAfter and Days as strings, alongside the StartDate and
 * Expiration DateTime values.
 */
using System;

namespace CertificatesTool.Data
{
    public class CertificateSettings
    {
        public String NotBefore { get; set; }

        public String NotAfter { get; set; }

        public String Days { get; set; }

        public DateTime StartDate { get; set; }

        public DateTime Expiration { get; set; }
    }
}
