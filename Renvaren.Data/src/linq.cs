using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Renvaren.Data
{
    public static class Linq
    {
        /// <summary>
        /// Searches the collection using binary search and the specified comparer function
        /// </summary>
        /// <typeparam name="T">list's element type</typeparam>
        /// <param name="list">collection to search in</param>
        /// <param name="comparer">comparison function, should return: 
        /// zero if the searched item is the current one, 
        /// -1 if the searched item is greater than the current one,
        /// 1 if the searched item is less than the current one
        /// </param>
        /// <returns>nonnegative if found, ~ofIndexToInsert if not found</returns>
        public static int BinarySearch<T>(this IList<T> list, Func<T, int> comparer)
        {
            int lo = 0, hi = list.Count - 1;
            while (lo <= hi)
            {
                int i = (lo + hi) / 2;
                int order = comparer(list[i]);

                if (order == 0)
                    return i;
                if (order < 0)
                    lo = i + 1;
                else if (order > 0)
                    hi = i - 1;
            }

            // lo is the insertion point, and the complement keeps the result negative. For
            // example, insertion point 3 returns -4, and an empty list returns ~0, which is -1.
            return ~lo;
        }

        /// <summary>
        /// Lazily merges sorted sequences into one sorted sequence. A value is skipped only when it
        /// equals the last yielded one, so duplicates go away only when the comparer puts equal
        /// values side by side. Null values are never skipped.
        /// </summary>
        public static IEnumerable<T> Combine<T>(IList<IEnumerable<T>> source, IComparer<T> comparer)
        {
            var enumerables = source.Select(e => new KVP<T>(e)).ToList();
            object lastValue = null;
            try
            {
                // Advances each sequence to its first item and drops the empty ones. After the
                // sort, the list stays ordered by Current, smallest first.
                enumerables.RemoveAll(p => !p.MoveNext());
                var comp = new KVPComparer<T>(comparer);
                enumerables.Sort(comp);
                while (enumerables.Count > 0)
                {
                    var kvp = enumerables[0];
                    T value = kvp.Current;
                    if (lastValue == null || !Equals(lastValue, value))
                    {
                        lastValue = value;
                        yield return value;
                    }
                    if (kvp.MoveNext())
                    {
                        if (enumerables.Count > 1)
                        {
                            // Searches positions 1..Count-1 for the advanced head's new slot.
                            // Removing the head shifts the rest left by one, hence the minus one.
                            // For example, currents [9,6,8,10] give slot 3, then 2, and the list
                            // becomes [6,8,9,10]. A result of 0 or less means the head is still
                            // the smallest, so it stays.
                            var index = enumerables.BinarySearch(1, enumerables.Count - 1, kvp, comp);
                            if (index < 0)
                                index = ~index;
                            index -= 1;
                            if (index > 0)
                            {
                                enumerables.RemoveAt(0);
                                enumerables.Insert(index, kvp);
                            }
                        }
                    }
                    else
                        enumerables.RemoveAt(0);
                }
            }
            finally
            {
                // Sequences that ran out have already disposed themselves. This releases the ones
                // still open when enumeration stops early.
                enumerables.ForEach(seq => seq.Dispose());
            }
        }
        /// <summary>
        /// Tracks the Current and MoveNext state of an enumerator, thus allowing for event based on those methods
        /// </summary>
        /// <typeparam name="T">list's element type</typeparam>
        internal class KVP<T> : Disposable
        {
            IEnumerator<T> m_enumerator;


            public KVP(IEnumerable<T> enumerable)
            {
                m_enumerator = enumerable.GetEnumerator();
            }

            /// <summary>
            /// Must not be read after MoveNext returned false, because the enumerator is released
            /// then.
            /// </summary>
            public T Current { get { return m_enumerator.Current; } }
            public bool MoveNext()
            {
                bool returnValue = m_enumerator.MoveNext();
                if (!returnValue)
                    Dispose();
                return returnValue;
            }

            protected override void Dispose(bool disposing)
            {
                if (disposing && m_enumerator != null)
                {
                    m_enumerator.Dispose();
                    m_enumerator = null;
                }
                base.Dispose(disposing);
            }
        }
        /// <summary>
        /// Comparer for the KVP class. Used to merge multiple sorted sequences.
        /// </summary>
        /// <typeparam name="T">list's element type</typeparam>
        internal class KVPComparer<T> : IComparer<KVP<T>>
        {
            IComparer<T> m_comparer;
            public KVPComparer(IComparer<T> comparer)
            {
                m_comparer = comparer;
            }

            public int Compare(KVP<T> x, KVP<T> y)
            {
                return m_comparer.Compare(x.Current, y.Current);
            }
        }
    }
}
