/*
 * Translates the library's own flag enums into BouncyCastle key usage values and supplies default
 * flag sets per certificate purpose. The CertificateKeyUsage overload of Convert ORs each set flag
 * into the matching KeyUsage bit, and the CertificateExtendedKeyUsage overload collects
 * KeyPurposeID entries. The two GetDefault methods return flag combinations that a caller can pass
 * into those converters.
 */
using System.ComponentModel;
using Certificates.Model.Types;
using Org.BouncyCastle.Asn1.X509;

namespace Certificates.Extensions;

public static class CertificateKeyUsageExtensions
{
    /// <summary>
    /// Each set flag adds its BouncyCastle bit independently, and with no flags set the result is
    /// KeyUsage(0). For example, digitalSignature|keyCertSign gives DigitalSignature|KeyCertSign.
    /// </summary>
    public static KeyUsage Convert(this CertificateKeyUsage keyUsage)
    {
        int intKeyUsage = 0;
        // HasFlag is true only when every bit of the tested member is also set in keyUsage.
        if (keyUsage.HasFlag(CertificateKeyUsage.digitalSignature))
        {
            intKeyUsage |= (int)Org.BouncyCastle.Asn1.X509.KeyUsage.DigitalSignature;
        }

        if (keyUsage.HasFlag(CertificateKeyUsage.nonRepudiation))
        {
            intKeyUsage |= (int)Org.BouncyCastle.Asn1.X509.KeyUsage.NonRepudiation;
        }

        if (keyUsage.HasFlag(CertificateKeyUsage.keyEncipherment))
        {
            intKeyUsage |= (int)Org.BouncyCastle.Asn1.X509.KeyUsage.KeyEncipherment;
        }

        if (keyUsage.HasFlag(CertificateKeyUsage.dataEncipherment))
        {
            intKeyUsage |= (int)Org.BouncyCastle.Asn1.X509.KeyUsage.DataEncipherment;
        }

        if (keyUsage.HasFlag(CertificateKeyUsage.keyAgreement))
        {
            intKeyUsage |= (int)Org.BouncyCastle.Asn1.X509.KeyUsage.KeyAgreement;
        }

        if (keyUsage.HasFlag(CertificateKeyUsage.keyCertSign))
        {
            intKeyUsage |= (int)Org.BouncyCastle.Asn1.X509.KeyUsage.KeyCertSign;
        }

        if (keyUsage.HasFlag(CertificateKeyUsage.cRLSign))
        {
            intKeyUsage |= (int)Org.BouncyCastle.Asn1.X509.KeyUsage.CrlSign;
        }

        if (keyUsage.HasFlag(CertificateKeyUsage.encipherOnly))
        {
            intKeyUsage |= (int)Org.BouncyCastle.Asn1.X509.KeyUsage.EncipherOnly;
        }

        if (keyUsage.HasFlag(CertificateKeyUsage.decipherOnly))
        {
            intKeyUsage |= (int)Org.BouncyCastle.Asn1.X509.KeyUsage.DecipherOnly;
        }

        return new KeyUsage(intKeyUsage);
    }

    /// <summary>
    /// Purposes are appended in the fixed order of the checks below, not in flag-value order, so
    /// serverAuth|clientAuth yields ClientAuth then ServerAuth. No flags gives an empty array,
    /// which AddExtendedKeyUsage treats as no extension.
    /// </summary>
    public static KeyPurposeID[] Convert(this CertificateExtendedKeyUsage exUsage)
    {
        var result = new List<KeyPurposeID>();
        if (exUsage.HasFlag(CertificateExtendedKeyUsage.clientAuth))
        {
            result.Add(KeyPurposeID.IdKPClientAuth);
        }

        if (exUsage.HasFlag(CertificateExtendedKeyUsage.codeSigning))
        {
            result.Add(KeyPurposeID.IdKPCodeSigning);
        }

        if (exUsage.HasFlag(CertificateExtendedKeyUsage.emailProtection))
        {
            result.Add(KeyPurposeID.IdKPEmailProtection);
        }

        if (exUsage.HasFlag(CertificateExtendedKeyUsage.ipsecEndSystem))
        {
            result.Add(KeyPurposeID.IdKPIpsecEndSystem);
        }

        if (exUsage.HasFlag(CertificateExtendedKeyUsage.ipsecTunel))
        {
            result.Add(KeyPurposeID.IdKPIpsecTunnel);
        }

        if (exUsage.HasFlag(CertificateExtendedKeyUsage.ipsecUser))
        {
            result.Add(KeyPurposeID.IdKPIpsecUser);
        }

        if (exUsage.HasFlag(CertificateExtendedKeyUsage.macAddress))
        {
            result.Add(KeyPurposeID.IdKPMacAddress);
        }

        if (exUsage.HasFlag(CertificateExtendedKeyUsage.OCSPSigning))
        {
            result.Add(KeyPurposeID.IdKPOcspSigning);
        }

        if (exUsage.HasFlag(CertificateExtendedKeyUsage.serverAuth))
        {
            result.Add(KeyPurposeID.IdKPServerAuth);
        }

        if (exUsage.HasFlag(CertificateExtendedKeyUsage.smartCardLogon))
        {
            result.Add(KeyPurposeID.IdKPSmartCardLogon);
        }

        if (exUsage.HasFlag(CertificateExtendedKeyUsage.timeStamping))
        {
            result.Add(KeyPurposeID.IdKPTimeStamping);
        }

        // anyUsage adds AnyExtendedKeyUsage alongside any specific purposes rather than replacing
        // them.
        if (exUsage.HasFlag(CertificateExtendedKeyUsage.anyUsage))
        {
            result.Add(KeyPurposeID.AnyExtendedKeyUsage);
        }

        if (exUsage.HasFlag(CertificateExtendedKeyUsage.msEFS))
        {
            throw new NotImplementedException();
        }

        if (exUsage.HasFlag(CertificateExtendedKeyUsage.msCTLSign))
        {
            throw new NotImplementedException();
        }

        if (exUsage.HasFlag(CertificateExtendedKeyUsage.msCodeInd))
        {
            throw new NotImplementedException();
        }

        if (exUsage.HasFlag(CertificateExtendedKeyUsage.msCodeCom))
        {
            throw new NotImplementedException();
        }

        return result.ToArray();
    }

    /// <summary>
    /// SelfSigned and ClientServerTLS share one set of three usages. CertificateAuthority and
    /// Intermediate add dataEncipherment, keyCertSign and cRLSign to those three.
    /// </summary>
    public static CertificateKeyUsage GetDefaultKeyUsage(
        CertificatePurpose purpose = CertificatePurpose.SelfSigned)
    {
        switch (purpose)
        {
            case CertificatePurpose.SelfSigned:
            case CertificatePurpose.ClientServerTLS:
                return CertificateKeyUsage.digitalSignature |
                       CertificateKeyUsage.nonRepudiation |
                       CertificateKeyUsage.keyEncipherment;
            case CertificatePurpose.CertificateAuthority:
            case CertificatePurpose.Intermediate:
                return CertificateKeyUsage.digitalSignature |
                       CertificateKeyUsage.nonRepudiation |
                       CertificateKeyUsage.keyEncipherment |
                       CertificateKeyUsage.dataEncipherment |
                       CertificateKeyUsage.keyCertSign |
                       CertificateKeyUsage.cRLSign;
        }

        // Reached only when purpose matches no case, for example (CertificatePurpose)99; the
        // message is purpose.ToString().
        throw new InvalidEnumArgumentException(purpose.ToString());
    }

    /// <summary>
    /// Uses the same grouping as GetDefaultKeyUsage: the first pair gets serverAuth and clientAuth
    /// only. The CA pair adds code signing, time stamping, OCSP signing and the three IPsec
    /// purposes. Any other value throws InvalidEnumArgumentException.
    /// </summary>
    public static CertificateExtendedKeyUsage GetDefaultExtendedKeyUsage(
        CertificatePurpose purpose = CertificatePurpose.SelfSigned)
    {
        switch (purpose)
        {
            case CertificatePurpose.SelfSigned:
            case CertificatePurpose.ClientServerTLS:
                return CertificateExtendedKeyUsage.serverAuth |
                       CertificateExtendedKeyUsage.clientAuth;
            case CertificatePurpose.CertificateAuthority:
            case CertificatePurpose.Intermediate:
                return CertificateExtendedKeyUsage.serverAuth |
                       CertificateExtendedKeyUsage.clientAuth |
                       CertificateExtendedKeyUsage.codeSigning |
                       CertificateExtendedKeyUsage.timeStamping |
                       CertificateExtendedKeyUsage.OCSPSigning |
                       CertificateExtendedKeyUsage.ipsecEndSystem |
                       CertificateExtendedKeyUsage.ipsecTunel |
                       CertificateExtendedKeyUsage.ipsecUser;
        }

        throw new InvalidEnumArgumentException(purpose.ToString());
    }
}
