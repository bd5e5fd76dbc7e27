using System.Security.Cryptography.X509Certificates;

namespace Certificates.Operation.Windows;

public static class CertificateChain
{
    /// <summary>
    /// Builds the chain of <paramref name="certificate"/> against the system trust (X509Chain).
    /// </summary>
    /// <param name="elements">the chain, from the certificate itself up to its root</param>
    /// <returns>true when the chain is trusted and valid</returns>
    public static bool GetChainWithValidation(X509Certificate2 certificate, X509RevocationMode revocationMode,
        X509RevocationFlag revocationFlag, X509VerificationFlags verificationFlags, out X509ChainElement[] elements)
    {
        using var chain = new X509Chain();
        chain.ChainPolicy.RevocationMode = revocationMode;
        chain.ChainPolicy.RevocationFlag = revocationFlag;
        chain.ChainPolicy.VerificationFlags = verificationFlags;

        var isValid = chain.Build(certificate);
        elements = chain.ChainElements.Cast<X509ChainElement>().ToArray();
        return isValid;
    }
}
