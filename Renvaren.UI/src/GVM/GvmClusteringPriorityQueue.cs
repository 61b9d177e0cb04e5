/*
 * Orders candidate cluster merges in an array-backed binary min-heap keyed on each pair's value,
 * the variance a merge would add. Each pair stores its own heap slot in index, so finding,
 * removing and reprioritizing a pair needs no search, and every heap move must keep index in step
 * with the slot. After either cluster of a pair changes, Reprioritize recomputes that pair's value
 * and restores heap order.
 */
using System;

namespace Renvaren.UI.GVM
{
    class GvmClusterPair
    {
        /// first cluster
        public GvmCluster c1;
        /// second cluster
        public GvmCluster c2;

        /// clustering pair priority queue index
        public int index;

        /// <summary>
        /// Merged variance minus both clusters' own variances, that is, the variance the merge
        /// would add; lower values rise to the top of the queue.
        /// </summary>
        public double value;

        /// create clustering priority queue pair
        public GvmClusterPair(GvmCluster c1, GvmCluster c2)
        {
            // Rejects pairing a cluster with itself, compared by reference.
            if (c1 == c2)
            {
                throw new ArgumentException();
            }
            this.c1 = c1;
            this.c2 = c2;
            this.update();
        }
    
        public void update()
        {
            this.value = c1.Test(c2) - c1.Variance - c2.Variance;
        }
    }

    /// <summary>priotiry queue that can efficiently reprioritize elements</summary>
    class GvmClusterPairs
    {

        /// <summary>
        /// Slots 0 to size-1 hold the heap; a pair at slot k has its children at 2k+1 and 2k+2.
        /// </summary>
        public GvmClusterPair[] pairs;
        int size;
		
        /// creates new instance
        public GvmClusterPairs(int initialCapacity)
        {
            this.pairs = new GvmClusterPair[initialCapacity];
            this.size = 0;
        }
		
        /// Adds pair to this queue.
        public bool Add(GvmClusterPair e)
        {
            if (e == null)
            {
                throw new ArgumentException("null pair");
            }
			
            // The new pair starts at the first free slot, and heapifyUp then moves it toward the
            // root past every parent with a larger value.
            int i = this.size;
            if (i >= this.pairs.Length)
            {
                grow(i + 1);
            }
            this.size = i + 1; // avoid overflow exception

            if (i == 0)
            {
                this.pairs[0] = e;
                e.index = 0;
            }
            else
            {
                heapifyUp(i, e);
            }
            return true;
        }
		
        /// returns pair that change cluster variance the least
        public GvmClusterPair Peek()
        {
            if (this.size == 0)
            {
                return null;
            }
            // Returns the root without removing it; the root holds the smallest value.
            return this.pairs[0];
        }
		
        /// removes given pair from this queue
        public bool Remove(GvmClusterPair pair)
        {
            // A null pair, or one whose index is -1 because it was never added or was already
            // removed, is reported as absent.
            int i = indexOf(pair);
            if (i == -1)
            {
                return false;
            }
            removeAt(i);
            return true;
        }
		
        /// Moves element in this queue to its correct place.
        /// Removing or adding a pair is O(log(n)), and contains is O(1).
        /// Call to this method is needed when pair priority is changed.
        public void Reprioritize(GvmClusterPair pair)
        {
            int i = this.indexOf(pair);
            if (i == -1)
            {
                throw new ArgumentException("no such pair");
            }
			
            pair.update();
            // The parent of slot i is (i-1)>>1, for example slot 5 maps to 2; a value below the
            // parent's moves up, otherwise the pair can only need to move down.
            GvmClusterPair parent = i == 0 ? null : this.pairs[(i - 1) >> 1];
            if (parent != null && parent.value > pair.value)
            {
                heapifyUp(i, pair);
            }
            else
            {
                heapifyDown(i, pair);
            }
        }

        public void Clear()
        {
            // Marks every held pair as outside the queue so indexOf returns -1 for it; the slots
            // keep their references, but size 0 hides them.
            for (int i = 0; i < this.size; i++)
            {
                GvmClusterPair pair = this.pairs[i];
                pair.index = -1;
                this.pairs[i] = pair;
            }
			
            this.size = 0;
        }
		
        void grow(int minCapacity)
        {
            // minCapacity comes from size + 1, so it turns negative only when size is already
            // Int32.MaxValue.
            if (minCapacity < 0) // overflow
            {
                // this is crucial invariant, if we didn't throw 
                // exception here, we would corrupt state of this
                // queue silently
                throw new Exception("can't grow, maximum number of elements exceeded");
            }
            // Example: capacity 10 grows to 22, 64 grows to 96, and an initial capacity of 0 grows
            // to 2.
            int oldCapacity = this.pairs.Length;
            // doubles size if small, otherwise grows by 50% 
            int newCapacity = oldCapacity < 64 ? (oldCapacity + 1) * 2
                : (oldCapacity >> 1) * 3;
            if (newCapacity < 0)
            {
                newCapacity = Int32.MaxValue;
            }
            if (newCapacity < minCapacity)
            {
                newCapacity = minCapacity;
            }
            GvmClusterPair[] newpairs = new GvmClusterPair[newCapacity];
            Array.Copy(this.pairs, newpairs, oldCapacity);
            this.pairs = newpairs;
        }
		
        // O(1)
        int indexOf(GvmClusterPair pair) { return pair == null ? -1 : pair.index; }

        GvmClusterPair removeAt(int i)
        {
            int s;
            // Size shrinks first so that heapifyDown below treats the old last slot as outside the
            // heap.
            --this.size;
            s = this.size;
            if (s == i) // removed last pair
            {
                this.pairs[i].index = -1;
                this.pairs[i] = null;
            }
            else
            {
                this.pairs[i].index = -1;
                // The last pair fills the hole at i; it sifts down first, and if it stays put it
                // sifts up, since it may be smaller than the hole's parent. It is returned only
                // when it ends up above i.
                GvmClusterPair moved = this.pairs[s];
                this.pairs[s] = null;
                moved.index = -1;
                heapifyDown(i, moved);
                if (this.pairs[i] == moved)
                {
                    heapifyUp(i, moved);
                    if (this.pairs[i] != moved)
                    {
                        return moved;
                    }
                }
            }
            return null;
        }
		
        void heapifyUp(int k, GvmClusterPair pair)
        {
            while (k > 0)
            {
                int parent = (k - 1) >> 1;
                GvmClusterPair e = this.pairs[parent];
                // Stops at a parent with an equal or smaller value, so ties never swap.
                if (pair.value >= e.value)
                {
                    break;
                }
                // Each parent pushed down gets its new slot recorded before the loop goes on.
                this.pairs[k] = e;
                e.index = k;
                k = parent;
            }
            this.pairs[k] = pair;
            pair.index = k;
        }
		
        void heapifyDown(int k, GvmClusterPair pair)
        {
            // Slots below size/2 are the ones with at least one child; for size 5 those are slots
            // 0 and 1.
            int half = this.size >> 1;
            while (k < half)
            {
                int child = (k << 1) + 1;
                GvmClusterPair c = this.pairs[child];
                int right = child + 1;
                // Picks the smaller of the two children; on equal values the left child is kept.
                if (right < this.size
                    && c.value > this.pairs[right].value)
                {
                    child = right;
                    c = this.pairs[child];
                }
                if (pair.value <= c.value)
                {
                    break;
                }
                this.pairs[k] = c;
                c.index = k;
                k = child;
            }
            this.pairs[k] = pair;
            pair.index = k;
        }
    }
}
