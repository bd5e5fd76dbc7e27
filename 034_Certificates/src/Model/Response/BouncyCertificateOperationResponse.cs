using Certificates.Model.Request;
using Certificates.Model.Types;
using Org.BouncyCastle.X509;

namespace Certificates.Model.Response;

/// <summary>
/// A generated certificate with the request (and so the key pair) it was made from.
/// </summary>
public class BouncyCertificateOperationResponse : CertificateOperationResponse
{
    public BouncyCertificateOperationResponse(X509Certificate certificate, BouncyCertificateRequest bouncyRequest)
        : base(OperationState.Success)
    {
        Certificate = certificate;
        BouncyRequest = bouncyRequest;
    }

    public X509Certificate Certificate { get; }

    public BouncyCertificateRequest BouncyRequest { get; }
}
