// Job 23: the map telemetry binding (001). The app listens to a Java location engine and builds telemetry
// events; this program also plays the Android host (the JVM with the telemetry library) and prints what reached it.
using System;
using System.Linq;
using Android.Locations;
using Android.Runtime;
using Com.Mapbox.Services.Android.Telemetry;
using Com.Mapbox.Services.Android.Telemetry.Backoff;
using Com.Mapbox.Services.Android.Telemetry.Location;

static class Program
{
	static void Main ()
	{
		// Host: the telemetry library's location engine, a Java object handed to the app.
		var engine = Java.Lang.Object.GetObject<LocationEngine> (
			JniHost.Allocate ("com/mapbox/services/android/telemetry/location/LostLocationEngine").Handle, JniHandleOwnership.TransferLocalRef);

		// App: configure the engine and listen to it.
		engine.Priority = 3;
		engine.Interval = 1000;
		engine.Connected += (s, e) => Console.WriteLine ("app: location engine connected");
		engine.LocationChanged += (s, e) => Console.WriteLine ($"app: location changed to {e.P0.Latitude}, {e.P0.Longitude} ({e.P0.Provider})");
		engine.Activate ();
		engine.RequestLocationUpdates ();

		// Host: the engine calls back the listener that the app registered.
		var listener = (IJavaObject) JniHost.CallLog.Last (c => c.Method == "addLocationEngineListener").Arguments [0];
		JniHost.Callback (listener, "onConnected", "()V");
		var fix = new Location ("gps") { Latitude = 52.5200, Longitude = 13.4050 };
		JniHost.Callback (listener, "onLocationChanged", "(Landroid/location/Location;)V", fix);

		// App: retry timing and telemetry events.
		var backoff = new ExponentialBackoff ();
		backoff.NextBackOffMillis ();
		backoff.Reset ();
		var click = MapboxEvent.BuildMapClickEvent (fix, MapboxEvent.GestureSingletap, 14.5);
		MapboxEvent.BuildMapDragEndEvent (fix, 12.0);
		MapboxEvent.BuildMapLoadEvent ();
		Console.WriteLine ($"app: map click event {click}");

		Console.WriteLine ("JNI host received:");
		foreach (var call in JniHost.CallLog)
			Console.WriteLine ("  " + call);
	}
}
