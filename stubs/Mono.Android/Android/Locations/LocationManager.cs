// Stand-in for Xamarin's Android.Locations.LocationManager (android.location.LocationManager): the device's location providers, as the host lists them
// with their last fix; it keeps the app's listeners, and a fix the host reports (Report) goes to the listeners of its provider.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.Locations
{
	[Register ("android/location/LocationManager", DoNotGenerateAcw = true)]
	public partial class LocationManager : Java.Lang.Object
	{
		public const string GpsProvider = "gps";
		public const string NetworkProvider = "network";
		public const string PassiveProvider = "passive";

		/// <summary>Host side: the providers by name, with their last known fix (null for none yet).</summary>
		public static readonly Dictionary<string, Location> Providers = new Dictionary<string, Location> ();

		static readonly List<(string provider, ILocationListener listener)> listeners = new List<(string, ILocationListener)> ();

		protected LocationManager (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public static LocationManager FromContext (Context context) => (LocationManager) context.GetSystemService (Context.LocationService);

		public IList<string> AllProviders {
			get { lock (Providers) return Providers.Keys.ToList (); }
		}

		public Location GetLastKnownLocation (string provider)
		{
			lock (Providers)
				return Providers.TryGetValue (provider, out var l) ? l : null;
		}

		public void RequestLocationUpdates (string provider, long minTime, float minDistance, ILocationListener listener)
		{
			lock (Providers)
				if (!Providers.ContainsKey (provider))
					throw new Java.Lang.IllegalArgumentException ("provider doesn't exist: " + provider);
			lock (listeners)
				if (!listeners.Contains ((provider, listener)))
					listeners.Add ((provider, listener));
		}

		public void RemoveUpdates (ILocationListener listener)
		{
			lock (listeners)
				listeners.RemoveAll (l => l.listener == listener);
		}

		/// <summary>Host side: a new fix of its provider, kept as the last known and given to that provider's listeners on the main looper.</summary>
		public static void Report (Location location)
		{
			lock (Providers)
				Providers [location.Provider] = location;
			List<ILocationListener> targets;
			lock (listeners)
				targets = listeners.Where (l => l.provider == location.Provider).Select (l => l.listener).ToList ();
			new Handler (Looper.MainLooper).Post (() => targets.ForEach (l => l.OnLocationChanged (location)));
		}
	}
}
