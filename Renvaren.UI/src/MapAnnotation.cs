using System;
using Renvaren.UI.GVM;

namespace Renvaren.UI
{
    /// <summary>
    /// A pin on the map. Pins with the same position, title and subtitle are equal, so adding one
    /// again to a MapAnnotationCollection replaces it. As an IGvmItem it can be clustered: merging
    /// two pins gives a MapAnnotationCluster.
    /// </summary>
    public class MapAnnotation : IGvmItem
    {
        public MapAnnotation()
        {
        }

        public MapAnnotation(double latitude, double longitude, string title, string subtitle)
        {
            Latitude = latitude;
            Longitude = longitude;
            Title = title;
            Subtitle = subtitle;
        }

        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public string Title { get; set; }
        public string Subtitle { get; set; }

        /// <summary>
        /// Image name of the pin; null or one that cannot be loaded draws the default pin.
        /// </summary>
        public string MarkerImage { get; set; }

        /// <summary>
        /// Text drawn over the pin image.
        /// </summary>
        public string MarkerLabel { get; set; }

        /// <summary>
        /// Shows an info window with a callout button when the pin is tapped.
        /// </summary>
        public bool HasCallout { get; set; }

        /// <summary>
        /// Image name of the callout button; empty uses the info image.
        /// </summary>
        public string CalloutCommand { get; set; }

        /// <summary>
        /// The marker that the map provider made for this annotation.
        /// </summary>
        public object UIElement { get; set; }

        /// <summary>
        /// Set by the clustering for a new pin that has no other pin close to it.
        /// </summary>
        public bool CanExpand { get; set; }

        /// <summary>
        /// A pin merged into a cluster joins that cluster, which keeps its identity on the map;
        /// two pins make a new cluster.
        /// </summary>
        public virtual IGvmItem Merge(IGvmItem other)
        {
            var cluster = other as MapAnnotationCluster;
            if (cluster != null)
                return cluster.Merge(this);
            return new MapAnnotationCluster(this, (MapAnnotation)other);
        }

        /// <summary>
        /// A single pin stays at its own position.
        /// </summary>
        public virtual IGvmItem Update(double latitude, double longitude, GvmArea area)
        {
            return this;
        }

        public override bool Equals(object obj)
        {
            var other = obj as MapAnnotation;
            return other != null && other.GetType() == GetType() && other.Latitude == Latitude && other.Longitude == Longitude
                && other.Title == Title && other.Subtitle == Subtitle;
        }

        public override int GetHashCode()
        {
            return Latitude.GetHashCode() ^ Longitude.GetHashCode() ^ (Title ?? string.Empty).GetHashCode();
        }
    }
}
