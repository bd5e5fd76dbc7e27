/*
 * Read-only list of BouncyCastle certificates that represents a chain, with one shared empty
 * instance and an extension method that wraps any IList.
 */
using Org.BouncyCastle.X509;
using System.Collections.ObjectModel;
using System.Collections.Generic;

namespace CertificatesTool.Data
{
    public class BChainCollection : ReadOnlyCollection<X509Certificate>
    {
        static BChainCollection()
        {
            // Built once, so every caller of Empty gets the same instance with no items.
            Empty = new BChainCollection(new List<X509Certificate>());
        }

        public BChainCollection(IList<X509Certificate> list) : base(list)
        {

        }

        public static BChainCollection Empty { get; }
    }

    public static class BChainCollectionExtensions
    {
        /// <summary>
        /// ReadOnlyCollection wraps the list without copying it, so later changes to the source
        /// list show through the chain.
        /// </summary>
        public static BChainCollection ToBChain(this IList<X509Certificate> list) => new BChainCollection(list);
    }
}
