using System.Security.Cryptography.X509Certificates;

namespace Certificates.Operation.Windows;

/// <summary>
/// The system certificate stores (X509Store). Outside Windows, .NET has the CurrentUser stores; LocalMachine is refused there for writing
/// (and My for reading), with the exception X509Store throws.
/// </summary>
public static class WindowsCertificateStorage
{
    public static List<X509Certificate2> GetAllStorageCertificates(StoreName storeName, StoreLocation storeLocation)
    {
        using var store = new X509Store(storeName, storeLocation);
        store.Open(OpenFlags.ReadOnly);
        return store.Certificates.Cast<X509Certificate2>().ToList();
    }

    public static void InstallCertificate(X509Certificate2 certificate, StoreName storeName, StoreLocation storeLocation)
    {
        ArgumentNullException.ThrowIfNull(certificate);

        using var store = new X509Store(storeName, storeLocation);
        store.Open(OpenFlags.ReadWrite);
        store.Add(certificate);
    }
}
