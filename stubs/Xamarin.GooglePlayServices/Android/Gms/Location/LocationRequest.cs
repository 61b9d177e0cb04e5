// Stand-in for Xamarin's Android.Gms.Location.LocationRequest (com.google.android.gms.location.LocationRequest): how often and how well to locate.
using System;
using Android.Runtime;

namespace Android.Gms.Location
{
	[Register ("com/google/android/gms/location/LocationRequest", DoNotGenerateAcw = true)]
	public sealed partial class LocationRequest : Java.Lang.Object
	{
		public const int PriorityHighAccuracy = 100;
		public const int PriorityBalancedPowerAccuracy = 102;
		public const int PriorityLowPower = 104;
		public const int PriorityNoPower = 105;

		public LocationRequest ()
		{
		}

		internal LocationRequest (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public int Priority { get; private set; } = PriorityBalancedPowerAccuracy;
		public long Interval { get; private set; } = 3600000;
		public long FastestInterval { get; private set; } = 600000;
		public float SmallestDisplacement { get; private set; }

		public LocationRequest SetPriority (int priority)
		{
			Priority = priority;
			return this;
		}

		public LocationRequest SetInterval (long millis)
		{
			// The stub only stores the value; Play services also rejects a negative interval and,
			// unless one was set, makes the fastest interval a sixth of it.
			Interval = millis;
			return this;
		}

		public LocationRequest SetFastestInterval (long millis)
		{
			FastestInterval = millis;
			return this;
		}

		public LocationRequest SetSmallestDisplacement (float smallestDisplacementMeters)
		{
			SmallestDisplacement = smallestDisplacementMeters;
			return this;
		}
	}
}
