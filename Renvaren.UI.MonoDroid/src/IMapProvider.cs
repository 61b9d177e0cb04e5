/*
 * Puts a map view behind one interface. Callers set style, center, region, zoom, annotations and
 * selection, and receive region changes, clicks, location changes, annotation taps, found
 * directions and style changes through events. The Map property gives the Android view to place in
 * a layout. The provider is IDisposable and carries lifecycle methods, so its host forwards
 * lifecycle calls to it and disposes it.
 */
using Android.Graphics.Drawables;
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Text;
using Android.Text.Style;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Webkit;
using Android.Widget;
using Java.Lang;

namespace Renvaren.UI.MonoDroid
{
    public interface IMapProvider : IDisposable
    {
        bool SatMode { get; set; }

        int ZoomLevel { get; set; }

        bool ScrollEnabled { get; set; }

        bool ZoomEnabled { get; set; }

        bool MyLocationEnabled { get; set; }

        event EventHandler MapRegionChanged;
        event EventHandler MapClicked;
        event EventHandler<LocationChangerArgs> MyLocationChange;

        event EventHandler<MapAnnotationEventArgs> AnnotationSelected;
        event EventHandler<MapAnnotationEventArgs> AnnotationCalloutTapped;
        event EventHandler<MapDirectionsFoundArgs> DirectionsFound;
        event EventHandler<StyleEventArgs> MapStyleWillChange;

        ViewStates Visibility { get; set; }
        View Map { get; }

        void SetStyle(string style);
        void SetCenter(double latitude, double longitude, int zoom, bool animate);
        /// <summary>
        /// Returns a bool next to out coordinates, so one call tells the caller whether usable
        /// values came back.
        /// </summary>
        bool GetCenter(out double latitude, out double longitude);
        bool GetRegion(out double minLat, out double minLon, out double maxLat, out double maxLon);
        bool SetRegion(double minLat, double minLon, double maxLat, double maxLon, bool animate);
        void ShowDirections(bool showRegion, double[] coordinates);
        bool ScreenToGeoPoint(float x, float y, out double lat, out double lon);
        void OnAnnotationsAdded(IEnumerable<MapAnnotation> annotations);
        void OnAnnotationRemoved(MapAnnotation ann);
        void OnAnnotationUpdated(MapAnnotation oldAnn, MapAnnotation ann);
        bool SetZoomLevel(int zoom);
        void SelectAnnotation(MapAnnotation annotation);
        void DeselectAnnotation(MapAnnotation annotation);

        void MoveToCurrentLocation();

        /// <summary>
        /// These are named after the Android Activity callbacks, which run create, start, resume,
        /// then pause, stop, destroy. Forwarding them in that order keeps the map in step with its
        /// host.
        /// </summary>
        void OnCreate(Bundle savedInstanceState);

        void OnStart();
        void OnResume();
        void OnPause();
        void OnStop();
        void OnDestroy();
        void OnLowMemory();
        void OnSaveInstanceState(Bundle outState);
    }
}
