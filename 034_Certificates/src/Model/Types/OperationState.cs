/*
 * The two states a certificate operation response can report.
 */
namespace Certificates.Model.Types;

public enum OperationState
{
    Success,
    Fatal,
}
