/*
 * Tests how GvmClusters groups map pins and how MapAnnotationCollection keeps a map in step with
 * the result. Pins go into GvmClusters with Add, and FlushToMap then pushes the groups into the
 * collection. The collection reports each change to the Map recorder, whose Log turns every
 * callback into a short line. A cluster is logged as its marker label in brackets and a pin as its
 * title, so each expected log reads as the sequence of add, update and remove calls that the map
 * received.
 */
using System.Collections.Generic;
using System.Linq;
using Renvaren.UI;
using Renvaren.UI.GVM;
using Xunit;

namespace Renvaren.Tests.UI
{
    public class ClusteringTests
    {
        /// <summary>
        /// Plays the map view that a MapAnnotationCollection keeps in step.
        /// </summary>
        class Map : IMapAnnotationDelegete
        {
            /// <summary>
            /// Entries take the form add with names joined by spaces, remove with a name or all for
            /// a null annotation, and update old&gt;new.
            /// </summary>
            public readonly List<string> Log = new List<string>();
            public MapAnnotation SelectedAnnotation { get { return null; } }
            public void OnAnnotationsAdded(IList<MapAnnotation> annotations) { Log.Add("add " + string.Join(" ", annotations.Select(Name))); }
            public void OnAnnotationRemoved(MapAnnotation annotation) { Log.Add("remove " + (annotation == null ? "all" : Name(annotation))); }
            public void UpdateAnnotation(MapAnnotation oldAnnotation, MapAnnotation annotation) { Log.Add("update " + Name(oldAnnotation) + ">" + Name(annotation)); }
        }

        static string Name(MapAnnotation a)
        {
            return a is MapAnnotationCluster ? "[" + a.MarkerLabel + "]" : a.Title;
        }

        static MapAnnotation Pin(string title, double lat, double lng)
        {
            return new MapAnnotation(lat, lng, title, null) { MarkerImage = "pin.png" };
        }

        static void Add(GvmClusters clusters, MapAnnotation pin)
        {
            // Every pin is added with the same first argument, 1, at its own coordinates, with the
            // pin itself as the attached value.
            clusters.Add(1, new GvmPoint(pin.Latitude, pin.Longitude), pin);
        }

        /// <summary>
        /// The GvmPoint passed to every FlushToMap call, 0.01 in both latitude and longitude.
        /// </summary>
        static readonly GvmPoint Significant = new GvmPoint(0.01, 0.01);

        [Fact]
        public void ClosePinsBecomeOneClusterAtTheirCentre()
        {
            var map = new Map();
            var annotations = new MapAnnotationCollection(map);
            var clusters = new GvmClusters(8);
            foreach (var pin in new[] { Pin("a", 50.000, 14.000), Pin("b", 50.003, 14.003), Pin("far", 48, 17), Pin("c", 50.006, 14.000) })
                Add(clusters, pin);
            // The three pins lie within 0.006 degrees of each other and form one cluster, while
            // the far pin stays alone, so a single add call carries both.
            clusters.FlushToMap(Significant, annotations, false);

            Assert.Equal(new[] { "add [3] far" }, map.Log);
            var cluster = Assert.IsType<MapAnnotationCluster>(annotations[0]);
            Assert.Equal(new[] { "a", "b", "c" }, cluster.Annotations.Select(a => a.Title).OrderBy(t => t));
            // The centre is the mean. Latitude is (50.000 + 50.003 + 50.006) / 3 = 50.003, and
            // longitude is (14.000 + 14.003 + 14.000) / 3 = 14.001.
            Assert.Equal(50.003, cluster.Latitude, 9);
            Assert.Equal(14.001, cluster.Longitude, 9);
            Assert.True(cluster.HasCallout);
            Assert.Equal("pin.png", cluster.MarkerImage);
        }

        [Fact]
        public void LaterPinsUpdateTheClusterOnTheMapAndClearStartsAgain()
        {
            var map = new Map();
            var annotations = new MapAnnotationCollection(map);
            var clusters = new GvmClusters(8);
            foreach (var pin in new[] { Pin("a", 50, 14), Pin("b", 50.002, 14), Pin("far", 48, 17) })
                Add(clusters, pin);
            clusters.FlushToMap(Significant, annotations, false);
            Add(clusters, Pin("d", 50.001, 14.001));
            // The second flush changes the existing cluster in place, so the map sees update
            // [2]>[3] rather than a remove and an add, and the collection still holds two
            // annotations.
            clusters.FlushToMap(Significant, annotations, false);

            Assert.Equal(new[] { "add [2] far", "update [2]>[3]" }, map.Log);
            Assert.Equal(2, annotations.Count);

            // After Clear, the next flush removes everything from the map before adding the new
            // pin.
            clusters.Clear();
            Add(clusters, Pin("e", 10, 10));
            clusters.FlushToMap(Significant, annotations, false);
            Assert.Equal(new[] { "remove all", "add e" }, map.Log.Skip(2));
        }

        [Fact]
        public void OnlyPinsWithNoNeighbourMayExpand()
        {
            var annotations = new MapAnnotationCollection(new Map());
            var clusters = new GvmClusters(16);
            var alone = Pin("alone", 40, 10);
            var left = Pin("left", 48, 17);
            var right = Pin("right", 48, 17.02);
            foreach (var pin in new[] { alone, left, right })
                Add(clusters, pin);
            // This flush passes true. Afterwards, only the pin with no other pin nearby reports
            // CanExpand.
            clusters.FlushToMap(Significant, annotations, true);

            // All three stay separate annotations, even though left and right count as neighbours.
            Assert.Equal(3, annotations.Count);
            Assert.True(alone.CanExpand);
            Assert.False(left.CanExpand);
            Assert.False(right.CanExpand);
        }

        [Fact]
        public void CollectionReplacesEqualPinsAndTellsTheMapOnce()
        {
            var map = new Map();
            var annotations = new MapAnnotationCollection(map);
            // Pins with equal title and position replace each other, so the second a is logged as
            // update a>a. AddRange skips the null, turns the third a into another update, then
            // adds b and c in one call.
            annotations.Add(Pin("a", 1, 1));
            annotations.Add(Pin("a", 1, 1));
            annotations.AddRange(new[] { null, Pin("a", 1, 1), Pin("b", 2, 2), Pin("c", 3, 3) });
            // Updating a pin that is not in the collection returns false and logs nothing.
            Assert.False(annotations.Update(Pin("x", 9, 9), Pin("y", 9, 9)));
            // Remove matches an equal pin rather than the same instance, and it returns false once
            // that pin is gone.
            Assert.True(annotations.Remove(Pin("b", 2, 2)));
            Assert.False(annotations.Remove(Pin("b", 2, 2)));
            // Only the first Clear logs remove all, and clearing an empty collection tells the map
            // nothing.
            annotations.Clear();
            annotations.Clear();

            Assert.Equal(new[] { "add a", "update a>a", "update a>a", "add b c", "remove b", "remove all" }, map.Log);
        }
    }
}
