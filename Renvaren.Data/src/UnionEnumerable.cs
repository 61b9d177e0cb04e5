/*
 * Merges several sequences, each already sorted by the given comparer, into one sorted stream that
 * drops consecutive duplicates. For IAsyncEnumerable sources it keeps a shared wait counter and
 * yields default(T) placeholders until a completion event lowers it. A null Current counts as an
 * element not yet ready. The first Exception reported by a source ends iteration. Sources are then
 * kept in a list ordered by their current element, and the head is advanced and reinserted by
 * binary search.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Renvaren.Data
{
    /// <summary>
    /// Generic implementation of IAsyncEnumerable.
    /// Unions multiple sequences together. The sequences need to be sorted and of the same type.
    /// </summary>
    /// <typeparam name="T">sequence's member type</typeparam>
    public class UnionEnumerable<T> : IAsyncEnumerable<T>
    {
        Func<object, object, bool> m_equality;
        IList<IEnumerable<T>> m_source;
        IComparer<T> m_comparer;
        public UnionEnumerable(IList<IEnumerable<T>> source, IComparer<T> comparer, Func<object, object, bool> equality = null)
        {
            m_source = source;
            m_comparer = comparer;
            // The static two-argument Object.Equals treats two nulls as equal and a null as
            // unequal to any non-null.
            m_equality = equality != null ? equality : Object.Equals;
        }
        public IEnumerator<T> GetEnumerator()
        {
            IList<IEnumerable<T>> source = m_source;
            IComparer<T> comparer = m_comparer;
            List<Linq.KVP<T>> enumerables = new List<Linq.KVP<T>>();
            object lastValue = null;
            try
            {
                // The handlers below capture this counter, so changes made by a source's event are
                // seen by the loops in this iterator.
                int wait = 0;
                foreach (var e in source)
                {
                    var seq = new Linq.KVP<T>(e);
                    enumerables.Add(seq);
                    var async = e as IAsyncEnumerable;
                    if (async != null)
                    {
                        ++wait;
                        // Each completion lowers the wait count, keeps the first Exception a source
                        // reports and is forwarded to this object's MoveNextCompleted subscribers.
                        async.MoveNextCompleted += (a, b) =>
                        {
                            --wait;
                            if (Exception == null)
                                Exception = async.Exception;
                            OnMoveNextCompleted();
                        };
                        // Only async sources are advanced here, each after raising the counter;
                        // synchronous sources take their first step in the loop below.
                        seq.MoveNext();
                    }
                }
                while (wait > 0)
                {
                    // Callers receive default(T) while the merge waits and must treat it as a
                    // placeholder, not as data.
                    yield return default(T);
                }
                if (Exception != null)
                    yield break;

                for (var i = 0; i < enumerables.Count; ++i)
                {
                    while (true)
                    {
                        // Set before every step, so a null Current waits for the next completion
                        // event before the step is retried.
                        wait = 1;
                        var seq = enumerables[i];
                        if (!seq.MoveNext())
                        {
                            // Decrementing i keeps the loop on the entry that slid into this slot.
                            enumerables.RemoveAt(i--);
                            break;
                        }
                        if ((object)seq.Current != null)
                            break;
                        while (wait > 0)
                        {
                            yield return default(T);
                        }
                        if (Exception != null)
                            yield break;
                    }
                }
                var comp = new Linq.KVPComparer<T>(comparer);
                enumerables.Sort(comp);

                while (enumerables.Count > 0)
                {
                    var kvp = enumerables[0];
                    T value = kvp.Current;
                    // lastValue starts null, so the first value is always yielded; each later
                    // value is yielded only when it differs from the previous one.
                    if (lastValue == null || !m_equality(lastValue, value))
                    {
                        lastValue = value;
                        yield return value;
                    }
                    bool hadNext;
                    while (true)
                    {
                        wait = 1;
                        hadNext = kvp.MoveNext();
                        if (!hadNext || (object)kvp.Current != null)
                            break;
                        while (wait > 0)
                        {
                            yield return default(T);
                        }
                        if (Exception != null)
                            yield break;
                    }
                    if (hadNext)
                    {
                        if (enumerables.Count > 1)
                        {
                            // Finds where the advanced head belongs among entries 1 onward. With
                            // currents 5, 7, 9 and the head advanced to 8, the search returns ~2;
                            // after subtracting one for the removed entry 0, index is 1 and the
                            // list becomes 7, 8, 9. If the head becomes 6 or 7, index is 0 and it
                            // stays first.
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
                    else enumerables.RemoveAt(0);
                }
            }
            finally
            {
                // Runs when iteration ends, throws or is disposed early; the entries still in the
                // list are disposed and QueryCompleted is raised in each case.
                enumerables.ForEach(seq => seq.Dispose());
                OnQueryCompleted();
            }
        }
        public event EventHandler MoveNextCompleted;
        void OnMoveNextCompleted()
        {
            {
                // Copying the delegate first means a subscriber removed between the check and the
                // call cannot cause a null invocation.
                EventHandler handler = MoveNextCompleted;
                if (handler != null)
                    handler(this, EventArgs.Empty);
            }
        }
        public event EventHandler QueryCompleted;
        /// <summary>
        /// Set from a source's completion handler and kept once non-null, so it holds the first
        /// failure observed.
        /// </summary>
        public Exception Exception { get; private set; }

        void OnQueryCompleted()
        {
            {
                EventHandler handler = QueryCompleted;
                if (handler != null)
                    handler(this, EventArgs.Empty);
            }
        }
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
