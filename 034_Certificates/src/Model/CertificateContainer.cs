namespace Certificates.Model;

/// <summary>
/// Result carried by a successful CertificateOperationResponse.
/// </summary>
public class CertificateContainer
{
}
