/*
 * Converts between prefixed text and X.509 subject alternative names. Convert2GeneralName parses
 * strings such as "DNS1:host" into GeneralName objects lazily. GetAlternativeNamesAsGeneralNames
 * reads the extension back out of a certificate, and ToStringByGeneralName turns one name into
 * text again, so the same four name kinds can be written and read.
 */
using System.Net;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.X509;
using Org.BouncyCastle.X509.Extension;

namespace Certificates.Extensions;

public static class GeneralNameExtensions
{
    /// <summary>
    /// "DNS:name", "IP:address", "E:" / "Email:" mail, "URI:" / "URL:" uri (a number may follow the prefix, e.g. DNS1:) -> subject alternative names.
    /// Another prefix gives GeneralName's ArgumentException for its "tag".
    /// </summary>
    public static IEnumerable<GeneralName> Convert2GeneralName(this string[] alternativeNames)
    {
        // Iteration is deferred, so a bad prefix throws only when the caller enumerates that
        // entry, not when this method is called.
        foreach (var alternativeName in alternativeNames)
        {
            var separator = alternativeName.IndexOf(':');
            // Trailing digits are stripped only from the prefix, so "DNS2:a.example" gives prefix
            // DNS and value a.example. A string with no colon becomes the whole prefix, with an
            // empty value.
            var prefix = (separator < 0 ? alternativeName : alternativeName.Substring(0, separator)).TrimEnd("0123456789".ToCharArray());
            var value = separator < 0 ? string.Empty : alternativeName.Substring(separator + 1);

            var tag = prefix.ToUpperInvariant() switch
            {
                "DNS" => GeneralName.DnsName,
                "IP" => GeneralName.IPAddress,
                "E" or "EMAIL" => GeneralName.Rfc822Name,
                "URI" or "URL" => GeneralName.UniformResourceIdentifier,
                _ => -1,
            };

            yield return new GeneralName(tag, value);
        }
    }

    /// <returns>the subject alternative names, null when the certificate has none</returns>
    public static GeneralName[] GetAlternativeNamesAsGeneralNames(this X509Certificate cert)
    {
        var ext = cert.GetExtensionValue(X509Extensions.SubjectAlternativeName);
        if (ext == null)
            return null;

        return GeneralNames.GetInstance(X509ExtensionUtilities.FromExtensionValue(ext)).GetNames();
    }

    public static string ToStringByGeneralName(this GeneralName name)
    {
        switch (name.TagNo)
        {
            case GeneralName.IPAddress:
                // IP names hold the raw address octets, four for IPv4 or sixteen for IPv6, which
                // IPAddress prints as dotted or colon text.
                return new IPAddress(Asn1OctetString.GetInstance(name.Name).GetOctets()).ToString();
            case GeneralName.Rfc822Name:
            case GeneralName.DnsName:
            case GeneralName.UniformResourceIdentifier:
                return DerIA5String.GetInstance(name.Name).GetString();
            default:
                return name.Name.ToString();
        }
    }
}
