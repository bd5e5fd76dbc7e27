/*
 * Lets hashed collections treat Bouncy Castle certificates as equal through their own Equals and
 * GetHashCode.
 */
using System.Collections.Generic;
using Org.BouncyCastle.X509;

namespace CertificatesTool.Data
{
    /// <summary>
    /// Same certificate = same encoding.
    /// </summary>
    public class X509CertificateEqualityComparer : IEqualityComparer<X509Certificate>
    {
        /// <summary>
        /// Two nulls are equal; a null x never equals a non-null y.
        /// </summary>
        public bool Equals(X509Certificate x, X509Certificate y) => ReferenceEquals(x, y) || (x != null && x.Equals(y));

        public int GetHashCode(X509Certificate obj) => obj.GetHashCode();
    }
}
