/*
 * Returns the first CN value of a distinguished name, or an empty string when there is none.
 */
using Org.BouncyCastle.Asn1.X509;

namespace Certificates.Extensions
{
    public static class XNameExtensions
    {
        public static string GetCN(this X509Name xName)
        {
            var values = xName.GetValueList(X509Name.CN);
            return values.Count > 0 ? values[0].ToString() : string.Empty;
        }
    }
}
