/*
 * Extension methods that slice a query or sequence into 1-based pages.
 */
using System.Collections.Generic;
using System.Linq;

namespace Privovio.Common
{
    public static class PagingExtensions
    {
        public static IQueryable<TSource> Page<TSource>(this IQueryable<TSource> source, int page, int pageSize)
        {
            return source.Skip((page - 1) * pageSize).Take(pageSize);
        }
		
		public static IEnumerable<TSource> Page<TSource>(this IEnumerable<TSource> source, int page, int pageSize)
        {
            // For sequences: page 3 of size 20 skips 40 and takes 20; page 0 skips -20, which Skip
            // treats as skipping none.
            return source.Skip((page - 1) * pageSize).Take(pageSize);
        }
    }
}
