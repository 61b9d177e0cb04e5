using System;
using System.Collections.Generic;

namespace Renvaren.UI.GVM
{
	/// <summary>
	/// Clustering Logic
	/// </summary>
	public class GvmClusters
	{
		/// <summary>
		/// Upper limit on live clusters; Add stops creating new clusters and starts merging once
		/// this many exist.
		/// </summary>
		internal int capacity;
		/// <summary>
		/// Slots 0..count-1 hold live clusters. Reduce compacts the array after merges so there are
		/// no gaps.
		/// </summary>
		GvmCluster[] clusters;
		/// <summary>
		/// Priority queue of every live cluster pair, keyed by merge cost. Peek returns the
		/// cheapest merge.
		/// </summary>
		GvmClusterPairs pairs;
		int additions;

		int count;
		/// <summary>
		/// Once Reduce sets bound equal to count, updatePairs no longer has to skip pairs of
		/// removed clusters.
		/// </summary>
		int bound; //Array allocated bound (Can add only while array is not allocated)

		/// <summary>
		/// Initializes a new instance of the <see cref="Renvaren.UI.GVM.GvmClusters"/> class.
		/// </summary>
		/// <param name="capacity">Capacity</param>
		public GvmClusters(int capacity)
		{
			if (capacity < 0)
				throw new ArgumentException("negative capacity");
			this.capacity = capacity;
			clusters = new GvmCluster[capacity];
			// One slot per unordered pair of clusters, n(n-1)/2; for example, capacity 10 gives 45
			// pairs.
			pairs = new GvmClusterPairs(capacity * (capacity - 1) / 2);
		}

		/// <summary>
		/// Clear contents, but do not destroy items
		/// </summary>
		public void Clear()
		{
			Array.Clear(clusters, 0, bound);
			pairs.Clear();
			additions = 0;
			count = 0;
			bound = 0;
			// Makes the next FlushToMap wipe every annotation instead of removing them one by one.
			_resetMap = true;
		}

		/// <summary>
		/// Annotations made obsolete by merges; FlushToMap removes them from the map.
		/// </summary>
		List<IGvmItem> _deletedItems = new List<IGvmItem>();

		/// <summary>
		/// Add measure data from the given point and its data item.
		/// </summary>
		/// <param name="m">Weight of the add-point.</param>
		/// <param name="pt">Dimension values of the point.</param>
		/// <param name="point">Data item of the add-point.</param>
		public void Add(double m, GvmPoint pt, IGvmItem point)
		{
			// Zero-weight points are ignored and do not count as additions.
			if (m == 0)
				return;
			if (count < capacity) // Do not merge yet, just add
			{
				GvmCluster cluster = new GvmCluster(capacity);
				clusters[count] = cluster;
				cluster.Set(m, pt);
				// Must run before count is incremented, since addPairs reads the new cluster at
				// clusters[count].
				addPairs(); // add all pairs for this cluster
				cluster.Item = point; // set the item
				count++;
				bound = count;
			}
			else // merge
			{
				// test for the best merge
				GvmClusterPair bestPair = pairs.Peek();
				// With no pairs queued, any single-cluster merge wins the comparison below.
				double bestRating = bestPair != null ? bestPair.value : double.MaxValue;
				GvmCluster c = null;
				double dVar = double.MaxValue;
				for (var i = 0; i < count; i++)
				{
					GvmCluster cluster = clusters[i];
					double var = cluster.Test(m, pt);
					if (var < dVar)
					{
						c = cluster;
						dVar = var;
					}
				}
				// Folding the point into the nearest cluster costs no more than merging the best
				// pair, so it goes there. Otherwise the best pair is merged and the freed cluster
				// is reused for the point alone.
				if (dVar <= bestRating)
				{
					// As in MergePair: a single point already on the map leaves it, and the
					// cluster it becomes is added as new.
					if (!c.IsNew && c.Mass == 1)
					{
						_deletedItems.Add(c.Item);
						c.IsNew = true;
					}
					c.Add(m, pt);
					updatePairs(c);
					c.Item = point.Merge(c.Item);
				}
				else
				{
					// merge the pair
					GvmCluster cluster = MergePair(bestPair.c1, bestPair.c2);
					cluster.Set(m, pt);
					cluster.Item = point;
					updatePairs(cluster);
				}
			}
			additions++;
		}

		/// <summary>
		/// Merges the pair.
		/// </summary>
		/// <returns>deleted cluster</returns>
		/// <param name="c1">C1.</param>
		/// <param name="c2">C2.</param>
		GvmCluster MergePair(GvmCluster c1, GvmCluster c2)
		{
			// The removed cluster is always c2. A cluster not yet on the map is preferred for
			// removal, so an annotation already shown survives.
			if (c1.IsNew && !c2.IsNew)
			{
				GvmCluster tmp = c1; c1 = c2; c2 = tmp; // swap them (the newby goes away)
			}

			IGvmItem item1 = c1.Item;
			IGvmItem item2 = c2.Item;
			if (!c2.IsNew)
				_deletedItems.Add(item2);
			// if only one point has not been added so far, we can reuse the item
			var oldPoint = !c1.IsNew && c1.Mass == 1;
			c1.Item = item1.Merge(item2);
			c1.Add(c2);
			if (oldPoint)
			{
				_deletedItems.Add(item1);
				c1.IsNew = true;
			}
			updatePairs(c1);
			return c2;
		}

		bool _resetMap = false;
		/// <summary>
		/// Flush all clusters to map.
		/// </summary>
		public void FlushToMap(GvmPoint significantDist, MapAnnotationCollection annotations, bool expandPins)
		{
			// Merging runs first, so the map only sees the reduced cluster set.
			Reduce(significantDist);

			if (_resetMap)
			{
				_resetMap = false;
				annotations.Clear();
			}
			else
			{
				foreach (MapAnnotation item in _deletedItems)
					annotations.Remove(item);
			}
			_deletedItems.Clear();

			// Expand flags are computed only when clusters are sparse, for example fewer than 25
			// at capacity 100. The longitude window is three times wider than the latitude one.
			if (expandPins && count < capacity / 4) // cannot expand if too packed
			{
				UpdateExpandState(significantDist.Latitude, 3 * significantDist.Longitude);
			}

			List<MapAnnotation> inserted = new List<MapAnnotation>();
			for (var i = 0; i < count; i++)
			{
				GvmCluster cluster = clusters[i];
				MapAnnotation item = (MapAnnotation)cluster.Item;
				GvmPoint wPt = cluster.WeightedPoint;
				if (cluster.IsNew)
				{
					cluster.IsNew = false;
					cluster.Updated = false;
					// Position is the weighted centroid, sum divided by mass.
					MapAnnotation newItem = (MapAnnotation)item.Update(wPt.Latitude / cluster.Mass, wPt.Longitude / cluster.Mass, cluster.Area);
					cluster.Item = newItem;
					inserted.Add(newItem);
				}
				else if (cluster.Updated)
				{
					cluster.Updated = false;
					MapAnnotation newItem = (MapAnnotation)item.Update(wPt.Latitude / cluster.Mass, wPt.Longitude / cluster.Mass, cluster.Area);
					cluster.Item = newItem;
					// If the old annotation is no longer in the collection, the updated one is
					// added instead.
					if (!annotations.Update(item, newItem))
						inserted.Add(newItem);
				}
			}

			if (inserted.Count > 0)
				annotations.AddRange(inserted, false);
		}

		/// <summary>
		/// A new non-cluster pin may expand only if no later pin lies within dLat by dLng. Both
		/// pins of a close pair lose the flag, and the later one is marked for redraw.
		/// </summary>
		void UpdateExpandState(double dLat, double dLng)
		{
			for (int i = 0; i < count; i++)
			{
				GvmCluster cluster1 = clusters[i];
				if (!cluster1.IsNew)
					continue;
				MapAnnotation annot1 = (MapAnnotation)cluster1.Item;
				if (annot1 is MapAnnotationCluster)
					continue;
				annot1.CanExpand = true;
			}

			for (int i = 0; i < count; i++)
			{
				GvmCluster cluster1 = clusters[i];
				if (!cluster1.IsNew)
					continue;
				MapAnnotation annot1 = (MapAnnotation)cluster1.Item;
				if (!annot1.CanExpand)
					continue;
				for (int j = i + 1; j < count; j++)
				{
					GvmCluster cluster2 = clusters[j];
					MapAnnotation annot2 = (MapAnnotation)cluster2.Item;
					if (Math.Abs(annot2.Latitude - annot1.Latitude) < dLat && Math.Abs(annot2.Longitude - annot1.Longitude) < dLng)
					{
						if (annot2.CanExpand)
						{
							annot2.CanExpand = false;
							cluster2.Updated = true;
						}
						annot1.CanExpand = false;
						break;
					}
				}
			}
		}

		/// <summary>
		/// Merges the two clusters closest to each other until the significant distance is achieved.
		/// </summary>
		void Reduce(GvmPoint significantDist)
		{
			// minimize the count to half capacity, to prevent frequent flushing
			// Merge while count > 1 && !(count <= c/2 && d > significantDist)
			var min_count = capacity / 2;
			// Merging continues while the closest pair is within significantDist on both axes, or
			// while count is at least half of capacity.
			while (count > 1)
			{
				GvmClusterPair pair = pairs.Peek();
				var c1 = pair.c1;
				var c2 = pair.c2;
				var dist = GvmPoint.Difference(c1.WeightedPoint, c1.Mass, c2.WeightedPoint, c2.Mass);
				if (count < min_count && (dist.Latitude > significantDist.Latitude || dist.Longitude > significantDist.Longitude))
					break;

				GvmCluster removed = MergePair(c1, c2);
				removePairs(removed);
				removed.Removed = true;
				count--;
			}

			// Remove merged Clusters
			var i1 = 0;
			var i2 = 0;
			// Compacts the surviving clusters to the front, preserving their order.
			while (i2 < bound)
			{
				if (clusters[i2].Removed)
				{
					i2++;
					continue;
				}
				if (i2 != i1)
					clusters[i1] = clusters[i2];
				i2++;
				i1++;
			}
			// set null the rest
			for (; i1 < bound; i1++)
				clusters[i1] = null;
			// Remove merged Pairs
			for (var i = 0; i < count; i++)
			{
				var ps = clusters[i].pairs;
				i1 = 0;
				i2 = 0;
				// Each cluster's pair array has bound-1 entries, one per other cluster.
				while (i2 < bound - 1)
				{
					GvmClusterPair p = ps[i2];
					if (p.c1.Removed || p.c2.Removed)
					{
						i2++;
						continue;
					}
					if (i2 != i1)
						ps[i1] = ps[i2];
					i2++;
					i1++;
				}
				// set null the rest
				for (; i1 < bound; i1++)
					ps[i1] = null;
			}

			// From here on, updatePairs takes the fast path until clusters are added again.
			bound = count; // flags for no more addition
		}

		/// <summary>
		/// Add pairs for clusters[count] - the cluster in the count'th position.
		/// </summary>
		void addPairs()
		{
			var nCount = count + 1;
			var cluster = clusters[count];
			// On each older cluster, the pair for the newcomer goes in slot count-1. The newcomer
			// stores its pair with cluster i in slot i.
			var idxCluster = nCount - 2;

			for (var i = 0; i < count; i++)
			{
				var c2 = clusters[i];
				var p = new GvmClusterPair(c2, cluster);
				c2.pairs[idxCluster] = p;
				cluster.pairs[i] = p;
				pairs.Add(p);
			}
		}

		/// <summary>
		/// Reprioritizes the pairs for the given cluster.
		/// </summary>
		void updatePairs(GvmCluster cluster)
		{
			GvmClusterPair[] ps = cluster.pairs;
			// When count equals bound, no cluster is marked removed, so every pair is valid.
			if (count == bound)
			{
				var iCount = count - 1; //lock clusterCount
				for (var i = 0; i < iCount; i++)
				{
					pairs.Reprioritize(ps[i]);
				}
			}
			else
			{ // must test for removed - count is changing
				var bound1 = bound - 1; //lock clusterBound
				for (var i = 0; i < bound1; i++)
				{
					GvmClusterPair p = ps[i];
					if (!p.c1.Removed && !p.c2.Removed)
						pairs.Reprioritize(ps[i]);
				}
			}
		}

		/// <summary>
		/// Removes the pairs of the given cluster.
		/// </summary>
		void removePairs(GvmCluster cluster)
		{
			GvmClusterPair[] ps = cluster.pairs;
			for (var i = 0; i < bound - 1; i++)
			{
				GvmClusterPair p = ps[i];
				// A pair with an already removed partner was dequeued when that partner went.
				if (p.c1.Removed || p.c2.Removed)
					continue;
				pairs.Remove(p);
			}
		}
	}
}
