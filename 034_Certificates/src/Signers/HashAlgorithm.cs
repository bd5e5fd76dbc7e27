/*
 * Hash algorithms available to the signers; SHA256 is the only member.
 */
namespace Certificates.Signers;

public enum HashAlgorithm
{
    SHA256,
}
