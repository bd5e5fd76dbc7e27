/*
 * Inputs for signing: the package to sign, the output package, the issuer, any intermediates and
 * the validity settings, along with flags named IsTrusted, Chain and IsWinCertJson.
 */
using System;
using System.Collections.Generic;

namespace CertificatesTool.Data
{
    public class SignCertificateArgs
    {
        public CertificatePairPackage InCertificate { get; set; }

        public CertificatePairPackage OutCertificate { get; set; }

        public CertificatePairPackage Issuer { get; set; }

        public ICollection<CertificatePairPackage> Intermediates { get; set; }

        public CertificateSettings Settings { get; set; }

        public bool IsTrusted { get; set; }

        public bool Chain { get; set; }

        public Boolean IsWinCertJson { get; set; }
    }
}
