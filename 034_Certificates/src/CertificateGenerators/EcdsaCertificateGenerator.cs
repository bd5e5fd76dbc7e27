using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;

namespace Certificates.CertificateGenerators;

internal class EcdsaCertificateGenerator : CertificateGenerator
{
    protected override int DefaultKeyLenght => 256; // Default key length for ECDSA

    protected override IAsymmetricCipherKeyPairGenerator CreateKeyPairGenerator()
        => new ECKeyPairGenerator(); // Use ECDSA key pair generator
}
