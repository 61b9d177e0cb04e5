// Job 24: the location API binding (004). The app asks the fused location provider for updates (with a listener and
// with a callback), adds a geofence and checks the location settings; this program also plays the Android host (the
// JVM with the location library): it answers as the library does, calls back what the app registered, and prints
// what reached it.
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Locations;
using Android.OS;
using Android.Runtime;
using Com.Elrevex.Android.Lost.Api;
using ILocationListener = Com.Elrevex.Android.Lost.Api.ILocationListener;

class LocationPrinter : Java.Lang.Object, ILocationListener
{
	public void OnLocationChanged (Location p0) => Console.WriteLine ($"app: location {p0.Latitude}, {p0.Longitude} ({p0.Provider})");
	public void OnProviderDisabled (string p0) => Console.WriteLine ($"app: provider {p0} disabled");
	public void OnProviderEnabled (string p0) => Console.WriteLine ($"app: provider {p0} enabled");
}

class FixPrinter : Java.Lang.Object, ILocationCallback
{
	public void OnLocationAvailability (LocationAvailability p0) => Console.WriteLine ($"app: location available: {p0.IsLocationAvailable}");
	public void OnLocationResult (LocationResult p0) => Console.WriteLine ($"app: location result {p0.LastLocation.Latitude}, {p0.LastLocation.Longitude} ({p0.LastLocation.Provider})");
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
	const string Api = "com/elrevex/android/lost/api/";
	const string OnResult = "(Lcom/elrevex/android/lost/api/Result;)V";
	// The library's status codes: SUCCESS, and RESOLUTION_REQUIRED (the user must change a setting).
	const int Success = 0, ResolutionRequired = 6;

	// Host: the device's location settings.
	static bool gps;

	static IJavaObject LastArgument (string method) => (IJavaObject) JniHost.CallLog.Last (c => c.Method == method).Arguments [0];

	/// <summary>Host: a Status of the library with its code.</summary>
	static JniHostObject Status (int code)
	{
		var status = JniHost.Allocate (Api + "Status");
		status.Fields ["statusCode"] = code;
		return status;
	}

	static void CheckSettings (ILostApiClient client, LocationSettingsRequest settings)
	{
		// App: check the location settings that the request needs.
		LocationServices.SettingsApi.CheckLocationSettings (client, settings).SetResultCallback (new ResultPrinter ("settings"));
		// Host: the result comes from the device's settings: with GPS off, the user must turn it on.
		var result = JniHost.Allocate (Api + "LocationSettingsResult");
		result.Fields ["status"] = Status (gps ? Success : ResolutionRequired);
		JniHost.Callback (LastArgument ("setResultCallback"), "onResult", OnResult, result);
	}

	static void Main ()
	{
		// Host: the application context, the main looper and the location library's client. The library's
		// LocationRequest keeps what its setters set and answers with itself; a Status, a settings result and a
		// location result answer with what they hold.
		var context = new Application ();
		Looper.PrepareMainLooper ();
		var client = Java.Lang.Object.GetObject<ILostApiClient> (
			JniHost.Allocate (Api + "LostApiClient").Handle, JniHandleOwnership.TransferLocalRef);
		foreach (var setting in new [] { "Priority", "Interval", "FastestInterval", "SmallestDisplacement" })
			JniHost.Answer (Api + "LocationRequest", "set" + setting, call => { call.Target.Fields [setting] = call.Arguments [0]; return call.Target; });
		JniHost.Answer (Api + "Status", "getStatusCode", call => call.Target.Fields ["statusCode"]);
		JniHost.Answer (Api + "LocationSettingsResult", "getStatus", call => call.Target.Fields ["status"]);
		JniHost.Answer (Api + "LocationResult", "getLastLocation", call => call.Target.Fields ["lastLocation"]);

		// App: fused location updates with a listener, and with a callback on the main looper.
		client.Connect ();
		var request = LocationRequest.Create ()
			.SetPriority (LocationRequest.PriorityHighAccuracy)
			.SetInterval (5000)
			.SetFastestInterval (1000)
			.SetSmallestDisplacement (10f);
		var listener = new LocationPrinter ();
		LocationServices.FusedLocationApi.RequestLocationUpdates (client, request, listener);
		var callback = new FixPrinter ();
		LocationServices.FusedLocationApi.RequestLocationUpdates (client, request, callback, Looper.MainLooper);
		var asked = JniHost.Get (((IJavaObject) JniHost.CallLog.Last (c => c.Method == "requestLocationUpdates").Arguments [1]).Handle);
		Console.WriteLine ("host: updates requested with " + string.Join (", ", asked.Fields.Select (f => f.Key + " " + f.Value)));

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
		JniHost.Callback (LastArgument ("setResultCallback"), "onResult", OnResult, Status (Success));

		// App and host: the settings check with GPS off, then after the user turned it on.
		var settings = new LocationSettingsRequest.Builder ().AddLocationRequest (request).SetNeedBle (true).Build ();
		CheckSettings (client, settings);
		gps = true;
		Console.WriteLine ("host: GPS turned on");
		CheckSettings (client, settings);

		// Host: a fix for the listener and for the callback.
		var fix = new Location ("fused") { Latitude = 52.5201, Longitude = 13.4049 };
		JniHost.Callback (listener, "onLocationChanged", "(Landroid/location/Location;)V", fix);
		var result = JniHost.Allocate (Api + "LocationResult");
		result.Fields ["lastLocation"] = fix;
		JniHost.Callback (callback, "onLocationResult", "(Lcom/elrevex/android/lost/api/LocationResult;)V", result);

		Console.WriteLine ("JNI host received:");
		foreach (var call in JniHost.CallLog)
			Console.WriteLine ("  " + call);
	}
}
