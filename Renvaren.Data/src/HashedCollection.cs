/*
 * A Collection<TValue> that also keeps a dictionary from each item's key, as given by
 * GetKeyForItem, to its position, for lookup by key. The dictionary is built only when a key
 * lookup first needs it. After that, InsertItem, RemoveItem, SetItem and ClearItems keep it
 * current by re-numbering positions from the changed index to the end. Keys are expected to be
 * distinct: with duplicates, the map holds the last position written for a key.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Renvaren.Data
{
    public abstract class HashedCollection<TKey, TValue> : Collection<TValue>
    {
        /// <summary>
        /// Key to position; null until first needed, and while null the overrides skip maintenance.
        /// </summary>
        Dictionary<TKey, int> m_map;
        IEqualityComparer<TKey> m_comparer;
        public HashedCollection()
        {
        }
        public HashedCollection(IEqualityComparer<TKey> comparer)
        {
            m_comparer = comparer;
        }
        Dictionary<TKey, int> Map
        {
            get
            {
                if (m_map == null)
                {
                    if (m_comparer != null)
                        m_map = new Dictionary<TKey, int>(m_comparer);
                    else
                        m_map = new Dictionary<TKey, int>();
                    // Maps every existing item once; for a duplicate key, the later position
                    // overwrites the earlier.
                    UpdateMap(0);
                }
                return m_map;
            }
        }
        protected abstract TKey GetKeyForItem(TValue item);

        public bool TryGetIndex(TKey key, out int index)
        {
            return Map.TryGetValue(key, out index);
        }

        public bool TryGetValue(TKey key, out TValue value)
        {
            int index;
            if (Map.TryGetValue(key, out index))
            {
                value = this[index];
                return true;
            }
            value = default(TValue);
            return false;
        }

        public TValue this[TKey key]
        {
            get
            {
                TValue val;
                if (TryGetValue(key, out val))
                    return val;
                // A missing key throws ArgumentException rather than KeyNotFoundException.
                throw new ArgumentException("Key not found: " + key);
            }
        }

        public int IndexOf(TKey key)
        {
            int idx;
            if (TryGetIndex(key, out idx))
                return idx;
            return -1;
        }

        public int IndexOfThrow(TKey key)
        {
            int idx;
            if (TryGetIndex(key, out idx))
                return idx;
            throw new ArgumentException("Key not found: " + key);
        }

        /// <summary>
        /// Looks up by the item's key, so it returns the position of whichever item shares that
        /// key, not a reference or Equals match.
        /// </summary>
        public int IndexOf(TValue item)
        {
            var key = GetKeyForItem(item);
            return IndexOf(key);
        }

        protected override void InsertItem(int index, TValue item)
        {
            base.InsertItem(index, item);
            // Every item from index onward moved up one, so positions are rewritten from there to
            // the end; the cost grows with the number of later items.
            if (m_map != null)
                UpdateMap(index);
        }

        protected override void RemoveItem(int index)
        {
            var oldItem = this[index];
            base.RemoveItem(index);

            if (m_map != null)
            {
                // Example: keys A, B, C at 0, 1, 2; removing B drops B from the map and rewrites C
                // to 1.
                var key = GetKeyForItem(oldItem);
                m_map.Remove(key);
                UpdateMap(index);
            }
        }

        private void UpdateMap(int index)
        {
            for (; index < Count; index++)
            {
                var key = GetKeyForItem(this[index]);
                m_map[key] = index;
            }
        }

        protected override void SetItem(int index, TValue item)
        {
            var oldItem = this[index];
            base.SetItem(index, item);
            if (m_map != null)
            {
                // Replacement moves no other item, so only the old key is dropped and the new one
                // mapped, with no re-numbering.
                var key = GetKeyForItem(oldItem);
                m_map.Remove(key);
                key = GetKeyForItem(item);
                m_map[key] = index;
            }
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            if (m_map != null)
                m_map.Clear();
        }
    }
}
