// Job 24: the location API binding (004). The app asks the fused location provider for updates, adds a geofence
// and checks the location settings; this program also plays the Android host (the JVM with the location library),
// answers through the callbacks the app registered, and prints what reached it.
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Locations;
using Android.Runtime;
using Com.Elrevex.Android.Lost.Api;
using ILocationListener = Com.Elrevex.Android.Lost.Api.ILocationListener;

class LocationPrinter : Java.Lang.Object, ILocationListener
{
	public void OnLocationChanged (Location p0) => Console.WriteLine ($"app: location {p0.Latitude}, {p0.Longitude} ({p0.Provider})");
	public void OnProviderDisabled (string p0) => Console.WriteLine ($"app: provider {p0} disabled");
	public void OnProviderEnabled (string p0) => Console.WriteLine ($"app: provider {p0} enabled");
}

class ResultPrinter : Java.Lang.Object, IResultCallback
{
	readonly string what;
	public ResultPrinter (string what) { this.what = what; }

	public void OnResult (Java.Lang.Object p0)
	{
		var status = p0 as ApiStatus ?? (p0 as IResult)?.Status;
		Console.WriteLine ($"app: {what} result {p0.GetType ().Name}, status code {status?.StatusCode}");
	}
}

static class Program
{
	static IJavaObject LastArgument (string method) => (IJavaObject) JniHost.CallLog.Last (c => c.Method == method).Arguments [0];

	static void Main ()
	{
		// Host: the application context and the location library's client.
		var context = new Application ();
		var client = Java.Lang.Object.GetObject<ILostApiClient> (
			JniHost.Allocate ("com/elrevex/android/lost/api/LostApiClient").Handle, JniHandleOwnership.TransferLocalRef);

		// App: fused location updates with a listener.
		client.Connect ();
		var request = LocationRequest.Create ()
			.SetPriority (LocationRequest.PriorityHighAccuracy)
			.SetInterval (5000)
			.SetFastestInterval (1000)
			.SetSmallestDisplacement (10f);
		var listener = new LocationPrinter ();
		LocationServices.FusedLocationApi.RequestLocationUpdates (client, request, listener);

		// App: a geofence around a point, reported through a pending intent.
		var fence = new GeofenceBuilder ()
			.SetRequestId ("office")
			.SetCircularRegion (52.5200, 13.4050, 150f)
			.SetTransitionTypes (Geofence.GeofenceTransitionEnter | Geofence.GeofenceTransitionExit)
			.SetExpirationDuration (Geofence.NeverExpire)
			.Build ();
		var geofencing = new GeofencingRequest.Builder ().AddGeofence (fence).Build ();
		var pending = PendingIntent.GetBroadcast (context, 0, new Intent ("com.example.GEOFENCE"), PendingIntentFlags.UpdateCurrent);
		LocationServices.GeofencingApi.AddGeofences (client, geofencing, pending).SetResultCallback (new ResultPrinter ("geofencing"));
		var geofencingCallback = LastArgument ("setResultCallback");

		// App: check the location settings that the request needs.
		var settings = new LocationSettingsRequest.Builder ().AddLocationRequest (request).SetNeedBle (true).Build ();
		LocationServices.SettingsApi.CheckLocationSettings (client, settings).SetResultCallback (new ResultPrinter ("settings"));
		var settingsCallback = LastArgument ("setResultCallback");

		// Host: a fix for the listener, and the results for the callbacks.
		JniHost.Callback (listener, "onLocationChanged", "(Landroid/location/Location;)V", new Location ("fused") { Latitude = 52.5201, Longitude = 13.4049 });
		JniHost.Callback (geofencingCallback, "onResult", "(Lcom/elrevex/android/lost/api/Result;)V", JniHost.Allocate ("com/elrevex/android/lost/api/Status"));
		JniHost.Callback (settingsCallback, "onResult", "(Lcom/elrevex/android/lost/api/Result;)V", JniHost.Allocate ("com/elrevex/android/lost/api/LocationSettingsResult"));

		Console.WriteLine ("JNI host received:");
		foreach (var call in JniHost.CallLog)
			Console.WriteLine ("  " + call);
	}
}
