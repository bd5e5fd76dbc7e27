using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;

namespace Certificates.CertificateGenerators;

internal class RsaCertificateGenerator : CertificateGenerator
{
    protected override int DefaultKeyLenght => 1024;

    protected override IAsymmetricCipherKeyPairGenerator CreateKeyPairGenerator()
         => new RsaKeyPairGenerator();

}
