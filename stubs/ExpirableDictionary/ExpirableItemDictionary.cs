// Replacement for ExpirableDictionary (not served): a thread-safe dictionary whose items expire after a time to live.
using System;
using System.Collections.Generic;
using System.Threading;

namespace ExpirableDictionary
{
    /// <summary>The key and value of an item dropped because its time to live ran out.</summary>
    public class ExpirableItemRemovedEventArgs<TKey, TValue> : EventArgs
    {
        public ExpirableItemRemovedEventArgs(TKey key, TValue value)
        {
            Key = key;
            Value = value;
        }

        public TKey Key { get; private set; }

        public TValue Value { get; private set; }
    }

    /// <summary>
    /// Items live for <see cref="DefaultTimeToLive"/> from when they are added (or until the time given to <see cref="Update"/>).
    /// An expired item is no longer found; it is dropped, and <see cref="ItemExpired"/> raised, when it is next looked up
    /// or at the latest by the clean-up that runs every <see cref="AutoClearExpiredItemsFrequency"/>.
    /// </summary>
    public class ExpirableItemDictionary<TKey, TValue> : IDisposable
    {
        private readonly Dictionary<TKey, KeyValuePair<TValue, DateTime>> m_items = new Dictionary<TKey, KeyValuePair<TValue, DateTime>>();
        private readonly Timer m_timer;
        private TimeSpan m_clearFrequency = TimeSpan.FromMinutes(1);

        public ExpirableItemDictionary()
        {
            DefaultTimeToLive = TimeSpan.FromMinutes(1);
            m_timer = new Timer(delegate { ClearExpiredItems(); }, null, m_clearFrequency, m_clearFrequency);
        }

        public event EventHandler<ExpirableItemRemovedEventArgs<TKey, TValue>> ItemExpired;

        public TimeSpan DefaultTimeToLive { get; set; }

        public TimeSpan AutoClearExpiredItemsFrequency
        {
            get { return m_clearFrequency; }
            set
            {
                m_clearFrequency = value;
                m_timer.Change(value, value);
            }
        }

        /// <summary>The value of a live item; KeyNotFoundException if there is none.</summary>
        public TValue this[TKey key]
        {
            get
            {
                TValue value;
                if (!TryGetValue(key, out value))
                {
                    throw new KeyNotFoundException();
                }
                return value;
            }
        }

        /// <summary>Adds an item living <see cref="DefaultTimeToLive"/>; ArgumentException if a live item has the key.</summary>
        public void Add(TKey key, TValue value)
        {
            DropIfExpired(key);
            lock (m_items)
            {
                m_items.Add(key, new KeyValuePair<TValue, DateTime>(value, DateTime.UtcNow + DefaultTimeToLive));
            }
        }

        public bool ContainsKey(TKey key)
        {
            TValue value;
            return TryGetValue(key, out value);
        }

        public bool TryGetValue(TKey key, out TValue value)
        {
            DropIfExpired(key);
            lock (m_items)
            {
                KeyValuePair<TValue, DateTime> item;
                bool found = m_items.TryGetValue(key, out item);
                value = found ? item.Key : default(TValue);
                return found;
            }
        }

        /// <summary>The item now expires at <paramref name="expiresAt"/> (local or UTC time); false if there is no live item.</summary>
        public bool Update(TKey key, DateTime expiresAt)
        {
            DropIfExpired(key);
            lock (m_items)
            {
                KeyValuePair<TValue, DateTime> item;
                if (!m_items.TryGetValue(key, out item))
                {
                    return false;
                }
                m_items[key] = new KeyValuePair<TValue, DateTime>(item.Key, expiresAt.ToUniversalTime());
                return true;
            }
        }

        public bool Remove(TKey key)
        {
            lock (m_items)
            {
                return m_items.Remove(key);
            }
        }

        public void Clear()
        {
            lock (m_items)
            {
                m_items.Clear();
            }
        }

        /// <summary>Drops every expired item, raising <see cref="ItemExpired"/> for each.</summary>
        private void ClearExpiredItems()
        {
            List<TKey> expired = new List<TKey>();
            lock (m_items)
            {
                DateTime now = DateTime.UtcNow;
                foreach (KeyValuePair<TKey, KeyValuePair<TValue, DateTime>> pair in m_items)
                {
                    if (pair.Value.Value <= now)
                    {
                        expired.Add(pair.Key);
                    }
                }
            }
            foreach (TKey key in expired)
            {
                DropIfExpired(key);
            }
        }

        public void Dispose()
        {
            m_timer.Dispose();
            Clear();
        }

        private void DropIfExpired(TKey key)
        {
            KeyValuePair<TValue, DateTime> item;
            lock (m_items)
            {
                if (!m_items.TryGetValue(key, out item) || item.Value > DateTime.UtcNow)
                {
                    return;
                }
                m_items.Remove(key);
            }
            EventHandler<ExpirableItemRemovedEventArgs<TKey, TValue>> handler = ItemExpired;
            if (handler != null)
            {
                handler(this, new ExpirableItemRemovedEventArgs<TKey, TValue>(key, item.Key));
            }
        }
    }
}
