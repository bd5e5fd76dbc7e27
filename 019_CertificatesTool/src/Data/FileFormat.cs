namespace CertificatesTool.Data
{
    /// <summary>
    /// Form a CertificatePairPackage must hold its certificate and key in: Bouncy Castle or Windows (X509Certificate2).
    /// </summary>
    public enum FileFormat
    {
        BCertificate,
        BPrivateKey,
        WinCertificate,
        WinPrivateKey,
    }
}
