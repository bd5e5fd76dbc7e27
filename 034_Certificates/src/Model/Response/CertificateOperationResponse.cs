/*
 * Outcome of a certificate operation: a fixed state, plus an optional exception and result
 * container.
 */
using Certificates.Model.Types;

namespace Certificates.Model.Response;

public class CertificateOperationResponse
{
    public CertificateOperationResponse(OperationState state)
    {
        State = state;
    }

    public OperationState State { get; }

    public Exception Exception { get; set; }

    public CertificateContainer Container { get; set; }
}
