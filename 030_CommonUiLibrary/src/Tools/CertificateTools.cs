/*
 * Collects certificates from four local-machine certificate stores, keeps only those whose
 * enhanced key usage extension lists one fixed OID, and wraps each in a CertificateViewModel.
 * GetCertificates scans the stores and calls CreateCertificateViewModel for each match; the
 * combined list is sorted by display name before it is returned. The display name falls back to
 * the subject and gets a localized "expired" suffix when needed. A store that throws a
 * CryptographicException is logged and skipped, so the result may cover only some of the stores.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;

namespace CommonUiLibrary.Tools;

public class CertificateTools
{
    private readonly log4net.ILog _log;
    
    public CertificateTools()
    {
        _log = log4net.LogManager.GetLogger(typeof(CertificateTools));
    }
        
    public List<CertificateViewModel> GetCertificates()
    {
        var certificatesInWindows = new List<CertificateViewModel>();

        // The order of the stores only affects scanning, since the final list is re-sorted; a
        // certificate present in two stores is added once per store.
        var stores = new[]
        {
            System.Security.Cryptography.X509Certificates.StoreName.AuthRoot,
            System.Security.Cryptography.X509Certificates.StoreName.My,
            System.Security.Cryptography.X509Certificates.StoreName.TrustedPublisher,
            System.Security.Cryptography.X509Certificates.StoreName.AddressBook
        };

        // Every store is opened at machine level, not for the current user.
        System.Security.Cryptography.X509Certificates.StoreLocation storeLocation = System.Security.Cryptography.X509Certificates.StoreLocation.LocalMachine;
            
        foreach (var storeName in stores)
        {
            using var store = new System.Security.Cryptography.X509Certificates.X509Store(storeName, storeLocation);

            try
            {
                store.Open(System.Security.Cryptography.X509Certificates.OpenFlags.ReadOnly);

                foreach (var certificate in store.Certificates)
                {
                    // SingleOrDefault yields null when the certificate carries no enhanced key
                    // usage extension, and such certificates are skipped by the check below.
                    System.Security.Cryptography.X509Certificates.X509EnhancedKeyUsageExtension extension = certificate.Extensions
                        .OfType<System.Security.Cryptography.X509Certificates.X509EnhancedKeyUsageExtension>()
                        .SingleOrDefault();

                    if (extension != null)
                    {
                        foreach (Oid oid in extension.EnhancedKeyUsages)
                        {
                            // The match is an exact comparison of the dotted OID string.
                            if (oid.Value == "1.3.6.1.4.1.311.10.3.4")
                            {
                                certificatesInWindows.Add(CreateCertificateViewModel(certificate));
                            }
                        }
                    }
                }
            }
            catch (CryptographicException e)
            {
                // Logged at Info level only; the loop continues with the next store, and matches
                // already collected are kept.
                _log.Info($"Error in get information from {store.Name} in {store.Location} : ", e);
            }
        }

        // Sorting uses the final DisplayName, which already includes any expired suffix, so
        // expired and valid certificates with the same name sort next to each other.
        var certificatesOrder = certificatesInWindows.OrderBy(certificate => certificate.DisplayName);
        return certificatesOrder.ToList();
    }
    
    private CertificateViewModel CreateCertificateViewModel(System.Security.Cryptography.X509Certificates.X509Certificate2 certificate)
    {
        var model = new CertificateViewModel
        {
            Certificate = certificate,
            DisplayName = certificate.FriendlyName,
            Thumbprint = certificate.Thumbprint
        };
            
        // Certificates without a friendly name are shown by their subject distinguished name
        // instead.
        if (string.IsNullOrEmpty(certificate.FriendlyName))
            model.DisplayName = certificate.Subject;

        // IsCertificateExpired reads Certificate, so it only works because the initializer above
        // has already assigned it.
        if (model.IsCertificateExpired)
            model.DisplayName = model.DisplayName + " (" + CommonUiLibrary.Properties.Resources.Expired + ")";
            
        return model;
    }

}

public class CertificateViewModel
{
    public string DisplayName { get; set; }
    public System.Security.Cryptography.X509Certificates.X509Certificate2 Certificate { get; set; }
    /// <summary>
    /// Recomputed on every read against the local clock, so a certificate can become expired after
    /// its model was built. A null Certificate makes the lifted comparison false, so it is treated
    /// as not expired.
    /// </summary>
    public bool IsCertificateExpired => Certificate?.NotAfter <= DateTime.Now;
    public string Thumbprint { get; set; }
}
