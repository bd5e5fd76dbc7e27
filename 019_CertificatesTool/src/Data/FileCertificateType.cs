namespace CertificatesTool.Data
{
    /// <summary>
    /// Type of a certificate file written out.
    /// </summary>
    public enum FileCertificateType
    {
        Pem,
        PFX,
    }
}
