// Stand-in for Xamarin's Android.Gms.Maps.MapView (com.google.android.gms.maps.MapView): a view that holds a GoogleMap, handed to the app's
// callbacks from the main looper once the view is created (OnCreate), as the maps API does.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Widget;

namespace Android.Gms.Maps
{
	[Register ("com/google/android/gms/maps/MapView", DoNotGenerateAcw = true)]
	public partial class MapView : FrameLayout
	{
		readonly List<IOnMapReadyCallback> waiting = new List<IOnMapReadyCallback> ();
		GoogleMap map;

		public MapView (Context context)
			: base (context)
		{
		}

		protected MapView (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public void GetMapAsync (IOnMapReadyCallback callback)
		{
			if (map != null)
				new Handler (Looper.MainLooper).Post (() => callback.OnMapReady (map));
			else
				waiting.Add (callback);
		}

		public void OnCreate (Bundle savedInstanceState)
		{
			if (map != null)
				return;
			map = new GoogleMap (this);
			var callbacks = waiting.ToArray ();
			waiting.Clear ();
			new Handler (Looper.MainLooper).Post (() => {
				foreach (var c in callbacks)
					c.OnMapReady (map);
			});
		}

		public void OnResume () { }
		public void OnPause () { }
		public void OnDestroy () { }
		public void OnLowMemory () { }
		public void OnSaveInstanceState (Bundle outState) { }
	}
}
