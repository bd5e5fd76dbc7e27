using Org.BouncyCastle.Asn1.X509;

namespace Certificates.Extensions
{
    public static class XNameExtensions
    {
        public static string GetCN(this X509Name xName)
        {
            return xName.GetValueList(X509Name.CN)[0].ToString();
        }
    }
}
