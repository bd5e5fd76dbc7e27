// CryptoApiRandomGenerator (BouncyCastleCertificatesExtensions.GetSecureRandom) is used without a using of its own.
global using Org.BouncyCastle.Crypto.Prng;
