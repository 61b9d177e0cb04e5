/*
 * Drives a map view that the app's form factory creates, placed in a shown form and run on the
 * host activity, and checks the markers that end up on the underlying Google map. Helpers find
 * that Google map in the view tree, build pins and reduce the markers to sorted "title@lat,lng"
 * strings, so each test asserts on plain text. Clustering tests feed pins through a GvmClusters
 * and flush the result into the map's annotations. Each test gets a new activity and map, and
 * Dispose stops the activity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Gms.Maps;
using Android.Widget;
using AndroidHost;
using Renvaren.UI;
using Renvaren.UI.GVM;
using Xunit;
using BaseForm = Renvaren.UI.MonoDroid.BaseForm;

namespace Renvaren.Tests.Map
{
	/// <summary>
	/// The map as the app makes it: a map view from BaseForm.CreateView(typeof(IMapView)) on the running
	/// start, over the Google maps stand-in, clustered by 006's GVM as the app drives it.
	/// </summary>
	public class MapTests : IDisposable
	{
		/// <summary>
		/// Started before the constructor body runs, so the form below is created inside a running
		/// activity.
		/// </summary>
		readonly Activity activity = AppHost.Start();
		readonly IMapView map;
		GoogleMap google;

		/// <summary>
		/// Receives the Google map through the asynchronous ready callback; Map stays null until
		/// the host delivers it.
		/// </summary>
		class Ready : Java.Lang.Object, IOnMapReadyCallback
		{
			public GoogleMap Map;
			public void OnMapReady(GoogleMap googleMap) => Map = googleMap;
		}

		public MapTests()
		{
			// The view is inserted before EndCreate and the form is shown before the host runs, so
			// the first run lays out a map that is already attached.
			var form = (BaseForm)Renvaren.UI.FormFactory.Create();
			map = (IMapView)form.CreateView(typeof(IMapView), "Map", "Map");
			form.InsertView(0, map);
			form.EndCreate();
			form.Show();
			AppHost.Run(activity);
		}

		public void Dispose() => AppHost.Stop(activity);

		/// <summary>The Google map that the map view shows (the host's side of it).</summary>
		GoogleMap Google()
		{
			// Cached after the first lookup; if the callback has not fired within the run, google
			// stays null and the next call asks again.
			if (google == null)
			{
				var ready = new Ready();
				// Expects exactly one Google MapView in the tree; Single throws if the map view
				// holds none or several.
				Tree((Android.Views.View)map).OfType<Android.Gms.Maps.MapView>().Single().GetMapAsync(ready);
				// Lets the host deliver OnMapReady before reading ready.Map.
				AppHost.Run(activity, 100);
				google = ready.Map;
			}
			return google;
		}

		static MapAnnotation Pin(string title, double lat, double lng) => new MapAnnotation(lat, lng, title, "sub " + title) { HasCallout = true };

		/// <summary>
		/// Rounds to three decimals and sorts the strings, so assertions ignore marker order and
		/// tiny coordinate drift.
		/// </summary>
		string[] Markers() => Google().Markers.Select(m => m.Title + "@" + Math.Round(m.Position.Latitude, 3) + "," + Math.Round(m.Position.Longitude, 3)).OrderBy(t => t).ToArray();

		/// <summary>Clusters the pins for the map's current zoom and shows them, as the app does.</summary>
		void Flush(GvmClusters clusters, params MapAnnotation[] pins)
		{
			// Runs the host first so that a preceding SetCenter has taken effect and
			// SignificantDistance matches the new zoom.
			AppHost.Run(activity, 100);
			foreach (var pin in pins)
				clusters.Add(1, new GvmPoint(pin.Latitude, pin.Longitude), pin);
			// The significant distance is the map's at this zoom, so the same pins cluster
			// differently after a zoom change.
			clusters.FlushToMap(map.SignificantDistance, map.Annotations, false);
			AppHost.Run(activity, 100);
		}

		[Fact]
		public void Job10_PinsShowAsMarkersAndATapOpensTheirInfoWindow()
		{
			var selected = new List<MapAnnotation>();
			map.AnnotationSelected += (s, e) => selected.Add(e.Annotation);
			var pins = new[] { Pin("Acme", 50.08, 14.42), Pin("Beta", 49.19, 16.61), Pin("Gamma", 48.2, 16.37) };
			// Pins cleared or removed before the map is ready get no marker.
			map.Annotations.Add(Pin("Gone", 45, 20));
			map.Annotations.Clear();
			var late = Pin("Late", 40, 10);
			// "Late" is added and removed in one step, and "Gone" was cleared, so only the three
			// pins should get markers.
			map.Annotations.AddRange(pins.Append(late));
			map.Annotations.Remove(late);
			AppHost.Run(activity);

			Assert.Equal(new[] { "Acme@50.08,14.42", "Beta@49.19,16.61", "Gamma@48.2,16.37" }, Markers());
			// ClickMarker on the Google map is meant to behave as a tap, raising
			// AnnotationSelected and opening the info window.
			var beta = Google().Markers.Single(m => m.Title == "Beta");
			Google().ClickMarker(beta);
			Assert.Equal(new[] { pins[1] }, selected);
			Assert.Same(beta, Google().InfoWindowMarker);
			var window = Google().InfoWindowAdapter.GetInfoContents(beta);
			// The info contents show the pin's title and the subtitle that Pin builds as "sub "
			// plus the title.
			Assert.Contains(Tree(window).OfType<TextView>(), t => t.Text == "Beta");
			Assert.Contains(Tree(window).OfType<TextView>(), t => t.Text == "sub Beta");
		}

		[Fact]
		public void TappingAPinWhoseInfoWindowIsOpenClosesItAndDeselectsThePin()
		{
			var pin = Pin("Acme", 50.08, 14.42);
			map.Annotations.Add(pin);
			AppHost.Run(activity);
			var marker = Google().Markers.Single();
			Google().ClickMarker(marker);
			Assert.Same(pin, map.SelectedAnnotation);

			// A second tap on the same marker, with its window open, clears the selection and
			// closes the window.
			Google().ClickMarker(marker);
			Assert.Null(map.SelectedAnnotation);
			Assert.Null(Google().InfoWindowMarker);
		}

		/// <summary>
		/// Pre-order walk that yields the view itself, then each child subtree in child order.
		/// </summary>
		static IEnumerable<Android.Views.View> Tree(Android.Views.View view) =>
			new[] { view }.Concat(view is Android.Views.ViewGroup g ? Enumerable.Range(0, g.ChildCount).SelectMany(i => Tree(g.GetChildAt(i))) : Enumerable.Empty<Android.Views.View>());

		[Fact]
		public void TheListButtonShowsOnTheMapAndATapRaisesItsEvent()
		{
			int clicked = 0;
			map.ListButtonClicked += (s, e) => clicked++;
			// Taken before the button is turned on, so the Except below leaves only the newly
			// added button.
			var before = Tree((Android.Views.View)map).ToList();
			map.IsListButtonVisible = true;
			AppHost.Run(activity);
			var button = Tree((Android.Views.View)map).Except(before).OfType<Button>().Single();
			// Asserts that the button is shown and has a width greater than zero after layout.
			Assert.True(button.IsShown && button.Width > 0);
			button.PerformClick();
			Assert.Equal(1, clicked);
		}

		[Fact]
		public void AMapOfTheOtherProviderShowsTheMapboxMapWhenGivenAPinAndARegion()
		{
			var form = (BaseForm)Renvaren.UI.FormFactory.Create();
			// Set only around this CreateView and reset right after, so no other view is created
			// with this provider.
			Renvaren.UI.Platform.MapProvider = (MapProvider)1;
			var other = (IMapView)form.CreateView(typeof(IMapView), "Other", "Other");
			Renvaren.UI.Platform.MapProvider = MapProvider.Default;
			form.InsertView(0, other);
			form.EndCreate();
			form.Show();
			other.Annotations.Add(Pin("Acme", 50.08, 14.42));
			other.SetRegion(49, 14, 51, 15, false);
			AppHost.Run(activity);
			Assert.True(Tree((Android.Views.View)other).OfType<Com.Mapbox.Lorvobex.Maps.MapView>().Single().IsShown);
		}

		[Fact]
		public void Job10_ClosePinsClusterAtALowZoomAndSplitWhenZoomedIn()
		{
			var pins = new[] { Pin("a", 50.080, 14.420), Pin("b", 50.083, 14.425), Pin("c", 50.078, 14.417), Pin("far", 45, 20) };
			var clusters = new GvmClusters(16);
			map.SetCenter(50, 15, 5, false);
			Flush(clusters, pins);
			// The three close pins merge into one marker titled with their count, at their mean,
			// e.g. longitude (14.420+14.425+14.417)/3 ≈ 14.421.
			Assert.Equal(new[] { "3@50.08,14.421", "far@45,20" }, Markers());

			map.SetCenter(50.08, 14.42, 17, false);
			// Cleared before re-adding, so zoom 17 clusters the same four pins afresh.
			clusters.Clear();
			Flush(clusters, pins);
			Assert.Equal(new[] { "a@50.08,14.42", "b@50.083,14.425", "c@50.078,14.417", "far@45,20" }, Markers());
		}

		[Fact]
		public void PinsMergeOnlyWhenCloserThanTheSignificantDistanceOnBothAxes()
		{
			map.SetCenter(50, 15, 10, false);
			AppHost.Run(activity, 100);
			var d = map.SignificantDistance;
			// "near" is half the significant distance away on both axes and merges; "apart" is two
			// distances off in latitude, so it stays alone even though its longitude is close.
			Flush(new GvmClusters(16), Pin("p", 50, 15), Pin("near", 50 + d.Latitude / 2, 15 + d.Longitude / 2), Pin("apart", 50 - 2 * d.Latitude, 15 + d.Longitude / 2));
			Assert.Equal(new[] { "2", "apart" }, Google().Markers.Select(m => m.Title).OrderBy(t => t));
		}

		[Fact]
		public void APinJoiningOneAlreadyOnTheMapReplacesItsMarker()
		{
			var clusters = new GvmClusters(16);
			map.SetCenter(50, 15, 5, false);
			Flush(clusters, Pin("a", 50.08, 14.42));
			// Pins far apart fill the clusters' capacity, so the next one joins its nearest cluster.
			Flush(clusters, Enumerable.Range(0, 15).Select(i => Pin("p" + i, 30 + 3 * (i / 5), -60 + 8 * (i % 5))).Append(Pin("b", 50.081, 14.421)).ToArray());
			Assert.Equal(new[] { "2@50.08,14.42" }, Markers().Where(m => m.EndsWith("@50.08,14.42")));
		}
	}
}
