/*
 * Supplies RSA key-pair generation with a 2048-bit default modulus for CertificateGenerator.
 */
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;

namespace Certificates.CertificateGenerators;

internal class RsaCertificateGenerator : CertificateGenerator
{
    protected override int DefaultKeyLenght => 2048;

    protected override IAsymmetricCipherKeyPairGenerator CreateKeyPairGenerator()
         => new RsaKeyPairGenerator();

}
