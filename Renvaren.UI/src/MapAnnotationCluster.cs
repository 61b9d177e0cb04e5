using System.Collections.Generic;
using System.Globalization;
using System.Runtime.CompilerServices;
using Renvaren.UI.GVM;

namespace Renvaren.UI
{
    /// <summary>
    /// Pins drawn as one marker at their centre, labelled with their count. A cluster is equal
    /// only to itself: merging into it keeps it, so the map can find and replace it.
    /// </summary>
    public class MapAnnotationCluster : MapAnnotation
    {
        public MapAnnotationCluster(MapAnnotation first, MapAnnotation second)
        {
            Annotations = new List<MapAnnotation>();
            Add(first);
            Add(second);
            MarkerImage = first.MarkerImage;
            HasCallout = true;
        }

        /// <summary>
        /// The pins in the cluster, never a cluster.
        /// </summary>
        public List<MapAnnotation> Annotations { get; private set; }

        public override IGvmItem Merge(IGvmItem other)
        {
            Add((MapAnnotation)other);
            return this;
        }

        /// <summary>
        /// Returns a copy at the cluster's centre, labelled with the current count, so that the map
        /// can tell the new marker from the one it replaces.
        /// </summary>
        public override IGvmItem Update(double latitude, double longitude, GvmArea area)
        {
            var cluster = (MapAnnotationCluster)MemberwiseClone();
            cluster.Latitude = latitude;
            cluster.Longitude = longitude;
            cluster.Annotations = new List<MapAnnotation>(Annotations);
            cluster.Title = cluster.MarkerLabel = Annotations.Count.ToString(CultureInfo.InvariantCulture);
            cluster.UIElement = null;
            return cluster;
        }

        void Add(MapAnnotation annotation)
        {
            var cluster = annotation as MapAnnotationCluster;
            if (cluster != null)
                Annotations.AddRange(cluster.Annotations);
            else
                Annotations.Add(annotation);
        }

        public override bool Equals(object obj)
        {
            return ReferenceEquals(this, obj);
        }

        public override int GetHashCode()
        {
            return RuntimeHelpers.GetHashCode(this);
        }
    }
}
