/*
 * Keeps a cluster of weighted points only as running sums (total mass, mass-weighted point and
 * mass-weighted squared point) plus a bounding area, so single points and whole clusters can be
 * merged in without storing members. Variance is recomputed from those sums through
 * GvmPoint.Variance. The Test methods price a merge before it is made. The pairs array is sized at
 * construction for use by the clustering queue code in the same assembly.
 */
using System;

namespace Renvaren.UI.GVM
{
    public class GvmCluster
    {
        public bool Removed;

        /// <summary>
        /// Number of points merged in, counting points of zero mass too.
        /// </summary>
        public int Count;
        public double Mass;
        public GvmPoint WeightedPoint;
        public GvmPoint WeightedSquarePoint;
        public double Variance;
        public GvmArea Area;
        public IGvmItem Item;
        public bool Updated;
        public bool IsNew;

        /// <summary>
        /// Sized once from the constructor's capacity; this class never resizes it.
        /// </summary>
        internal GvmClusterPair[] pairs;

        public GvmCluster(int capacity)
        {
            this.Count = 0;
            this.Mass = 0;
            this.WeightedPoint = new GvmPoint(0, 0);
            this.WeightedSquarePoint = new GvmPoint(0, 0);
            this.Area.MakeEmpty();

            this.pairs = new GvmClusterPair[capacity];
            // With zero mass Update sets Variance to 0, so a new cluster starts empty with no
            // spread.
            this.Update();
        }

        void clear()
        {
            this.Count = 0;
            this.Mass = 0;
            this.WeightedPoint.SetToOrigin();
            this.WeightedSquarePoint.SetToOrigin();
            this.Area.MakeEmpty();
            this.Variance = 0;
            this.Item = null;
            this.IsNew = false;
            this.Updated = false;
        }

        /// set this cluster to given point
        public void Set(double m, GvmPoint pt)
        {
            // A zero mass leaves the sums as they are when the cluster is already empty and zeroes
            // them otherwise; either way the cluster then counts one point.
            if (m == 0)
            {
                if (this.Count != 0)
                {
                    this.WeightedPoint.SetToOrigin();
                    this.WeightedSquarePoint.SetToOrigin();
                    this.Area.MakeEmpty();
                }
            }
            else
            {
                this.WeightedPoint.SetToScaled(m, pt);
                this.WeightedSquarePoint.SetToScaledSqr(m, pt);
                this.Area.Set(pt, pt);
            }

            // A single point has no spread, which is why Variance is reset here rather than
            // recomputed.
            this.Count = 1;
            this.Mass = m;
            this.Variance = 0;
            this.IsNew = true;
            this.Updated = true;
        }

        /// add given point to this cluster (no update)
        public void Add(double m, GvmPoint pt)
        {
            // The first point goes through Set so the area starts at that point instead of being
            // inflated from empty.
            if (this.Count == 0)
            {
                this.Set(m, pt);
                return;
            }

            this.Count++;
            this.Updated = true;

            // A zero-mass point only raises Count; mass, sums, area and Variance stay as they
            // were.
            if (m != 0)
            {
                this.Mass += m;
                this.WeightedPoint.AddScaled(m, pt);
                this.WeightedSquarePoint.AddScaledSqr(m, pt);
                this.Area.Inflate(pt);
                this.Update();
            }
        }

        /// set this cluster to given cluster (no update of variance)
        public void Set(GvmCluster cluster)
        {
            // Compares references, so copying a cluster onto itself is rejected.
            if ((Object)cluster == this)
            {
                throw new ArgumentException("cannot set cluster to itself");
            }
            this.Count = cluster.Count;
            this.Mass = cluster.Mass;
            this.WeightedPoint.SetTo(cluster.WeightedPoint);
            this.WeightedSquarePoint.SetTo(cluster.WeightedSquarePoint);
            this.Variance = cluster.Variance;
            this.Area = cluster.Area;
            this.IsNew = cluster.IsNew;
            this.Updated = cluster.Updated;
        }

        /// add given cluster to this cluster (no update of variance)
        public void Add(GvmCluster cluster)
        {
            if ((Object)cluster == this)
            {
                throw new ArgumentException();
            }

            // An empty source changes nothing, and an empty target takes the source wholesale
            // through Set.
            if (cluster.Count == 0)
            {
                return;
            }

            if (this.Count == 0)
            {
                this.Set(cluster);
                return;
            }

            this.Count += cluster.Count;
            this.Updated = true;
            // The merged cluster stays new only if both parts were new.
            this.IsNew &= cluster.IsNew;
            this.Mass += cluster.Mass;
            this.WeightedPoint.Add(cluster.WeightedPoint);
            this.WeightedSquarePoint.Add(cluster.WeightedSquarePoint);
            this.Area.Inflate(cluster.Area);
            this.Update();
        }

        /// tests how much will be the change in variance if given point will be added to this cluster
        public double Test(double m, GvmPoint pt)
        {
            // Gives the variance after adding m at pt minus the current Variance; two zero masses
            // give 0 directly. Example: current variance 2 and merged variance 5 give 3.
            return (this.Mass == 0 && m == 0)
                ? 0 : GvmPoint.Variance(this.Mass, this.WeightedPoint, this.WeightedSquarePoint, m, pt) - this.Variance;
        }

        /// tests how much will be the change in variance if given cluster will be added to this cluster
        public double Test(GvmCluster cluster)
        {
            // Unlike Test(m, pt), this returns the merged variance itself, not the change;
            // GvmClusterPair subtracts both clusters' variances from it.
            return this.Mass == 0 && cluster.Mass == 0
                ? 0 : GvmPoint.Variance(this.Mass, this.WeightedPoint, this.WeightedSquarePoint, cluster.Mass, cluster.WeightedPoint, cluster.WeightedSquarePoint);
        }

        void Update()
        {
            this.Variance = this.Mass == 0
                ? 0 : GvmPoint.Variance(this.Mass, this.WeightedPoint, this.WeightedSquarePoint);
        }
    }
}
