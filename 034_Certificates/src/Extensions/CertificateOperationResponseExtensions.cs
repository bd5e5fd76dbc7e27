/*
 * Factory helpers for CertificateOperationResponse: GetFatal wraps an optional exception in a
 * Fatal state, and GetSuccess wraps a container in a Success state.
 */
using Certificates.Model;
using Certificates.Model.Response;
using Certificates.Model.Types;

namespace Certificates.Extensions;

public static class CertificateOperationResponseExtensions
{
    public static CertificateOperationResponse GetFatal(Exception? ex = null) 
        => new(OperationState.Fatal) { Exception = ex };
        
    public static CertificateOperationResponse GetSuccess(CertificateContainer container) 
        => new(OperationState.Success) { Container = container };
}
