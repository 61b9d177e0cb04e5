// Stand-in for Xamarin's Android.Gms.Location.LocationServices (com.google.android.gms.location.LocationServices): the fused location provider,
// which here listens to the device's providers (Android.Locations.LocationManager), and the settings check, satisfied while the device has a provider on.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Gms.Common.Apis;
using Android.Locations;
using Android.Runtime;

namespace Android.Gms.Location
{
	[Register ("com/google/android/gms/location/LocationServices", DoNotGenerateAcw = true)]
	public sealed partial class LocationServices : Java.Lang.Object
	{
		internal LocationServices (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public static Api API { get; } = new Api ("LocationServices.API");
		public static IFusedLocationProviderApi FusedLocationApi { get; } = new Fused ();
		public static ISettingsApi SettingsApi { get; } = new Settings ();

		static LocationManager Manager (GoogleApiClient client) => LocationManager.FromContext (client.Context ?? Android.App.Application.Context);

		sealed class Fused : Java.Lang.Object, IFusedLocationProviderApi
		{
			readonly Dictionary<ILocationListener, Forward> forwards = new Dictionary<ILocationListener, Forward> ();

			public Android.Locations.Location GetLastLocation (GoogleApiClient client)
			{
				var manager = Manager (client);
				return manager.AllProviders.Select (manager.GetLastKnownLocation).Where (l => l != null).OrderByDescending (l => l.Time).FirstOrDefault ();
			}

			public PendingResult RequestLocationUpdates (GoogleApiClient client, LocationRequest request, ILocationListener listener)
			{
				if (!client.IsConnected)
					throw new Java.Lang.IllegalStateException ("GoogleApiClient is not connected yet.");
				var manager = Manager (client);
				Forward f;
				lock (forwards) {
					if (!forwards.TryGetValue (listener, out f))
						forwards [listener] = f = new Forward (listener);
				}
				foreach (var p in manager.AllProviders)
					manager.RequestLocationUpdates (p, request.FastestInterval, request.SmallestDisplacement, f);
				var result = new PendingResult ();
				result.SetResult (new LocationSettingsResult (new Statuses (CommonStatusCodes.Success)));
				return result;
			}

			public PendingResult RemoveLocationUpdates (GoogleApiClient client, ILocationListener listener)
			{
				Forward f;
				lock (forwards) {
					if (forwards.TryGetValue (listener, out f))
						forwards.Remove (listener);
				}
				if (f != null)
					Manager (client).RemoveUpdates (f);
				var result = new PendingResult ();
				result.SetResult (new LocationSettingsResult (new Statuses (CommonStatusCodes.Success)));
				return result;
			}
		}

		sealed class Forward : Java.Lang.Object, Android.Locations.ILocationListener
		{
			readonly ILocationListener listener;

			public Forward (ILocationListener listener)
			{
				this.listener = listener;
			}

			public void OnLocationChanged (Android.Locations.Location location) => listener.OnLocationChanged (location);
			public void OnProviderDisabled (string provider) { }
			public void OnProviderEnabled (string provider) { }
			public void OnStatusChanged (string provider, Availability status, Android.OS.Bundle extras) { }
		}

		sealed class Settings : Java.Lang.Object, ISettingsApi
		{
			public PendingResult CheckLocationSettings (GoogleApiClient client, LocationSettingsRequest request)
			{
				var result = new PendingResult ();
				// The stub ignores the request's location requests, unlike Play services, which
				// checks the settings they need.
				bool on = Manager (client).AllProviders.Count > 0;
				result.SetResult (new LocationSettingsResult (new Statuses (on ? CommonStatusCodes.Success : CommonStatusCodes.ResolutionRequired)));
				return result;
			}
		}
	}
}
