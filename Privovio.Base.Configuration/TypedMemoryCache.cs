using System;
using System.Runtime.Caching;

namespace Privovio.Base.Configuration
{
    /// <summary>
    /// An in-memory cache of typed values; an entry not read or written for the expiry time is dropped.
    /// </summary>
    public class TypedMemoryCache<TKey, TValue> where TKey : ITypedMemoryCacheKey
    {
        private readonly MemoryCache m_cache;
        private readonly TimeSpan m_expiry;

        public TypedMemoryCache(string name, TimeSpan expiry)
        {
            m_cache = new MemoryCache(name);
            m_expiry = expiry;
        }

        /// <summary>Adds the value; false if the key is already there.</summary>
        public bool TryAdd(TKey key, TValue value)
        {
            return m_cache.Add(key.GetStringRepresentation(), value, new CacheItemPolicy { SlidingExpiration = m_expiry });
        }

        public bool TryGetValue(TKey key, out TValue value)
        {
            return Found(m_cache.Get(key.GetStringRepresentation()), out value);
        }

        public bool TryRemove(TKey key, out TValue value)
        {
            return Found(m_cache.Remove(key.GetStringRepresentation()), out value);
        }

        private static bool Found(object item, out TValue value)
        {
            if (item is TValue)
            {
                value = (TValue)item;
                return true;
            }
            value = default(TValue);
            return false;
        }
    }
}
