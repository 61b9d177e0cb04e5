/*
 * Tests the one-shot location request, the location service and background tracking against a host
 * that acts as the fused provider. LocationManager.Report delivers fixes, and advancing the main
 * looper's queue moves time forward for timeouts. The constructor sets up API availability, both
 * location permissions and the fused provider before the activity starts. Tracking tests share the
 * LocationTracking singleton and configure it through Track.
 */
using System;
using System.Collections.Generic;
using Android;
using Android.App;
using Android.Gms.Common;
using Android.Locations;
using Android.OS;
using AndroidHost;
using Renvaren.UI;
using Renvaren.UI.MonoDroid;
using Xunit;
using LocationTracking = Renvaren.UI.LocationTracking;
using Platform = Renvaren.UI.Platform;

namespace Renvaren.Tests.Tracking
{
	/// <summary>
	/// Location on the running start: the one-shot request of 006's Platform and the background tracking
	/// that Platform hands out, over the device's fused provider, which the host plays.
	/// </summary>
	public class LocationTests : IDisposable
	{
		readonly Activity activity;

		public LocationTests()
		{
			GoogleApiAvailability.Status = ConnectionResult.Success;
			HostState.GrantedPermissions.Add(Manifest.Permission.AccessCoarseLocation);
			HostState.GrantedPermissions.Add(Manifest.Permission.AccessFineLocation);
			// Registers the fused provider under its name; Dispose removes it again after the
			// activity stops.
			LocationManager.Providers["fused"] = null;
			activity = AppHost.Start();
		}

		public void Dispose()
		{
			AppHost.Stop(activity);
			LocationManager.Providers.Remove("fused");
			GoogleApiAvailability.Status = ConnectionResult.ServiceMissing;
		}

		void Report(double lat, double lng)
		{
			// The fix is stamped with the current time, and the activity is then run so the report
			// reaches the listeners before the caller checks.
			LocationManager.Report(new Android.Locations.Location("fused") { Latitude = lat, Longitude = lng, Time = Java.Lang.JavaSystem.CurrentTimeMillis() });
			AppHost.Run(activity, 100);
		}

		[Fact]
		public void Job14_OneShotLocationIsTheProvidersFixOrTimesOut()
		{
			var answers = new List<string>();
			// Each answer is formatted as "lat,lng error". A fix gives an empty error after the
			// space; the timeout case gives NaN coordinates.
			Action<IDisposable, double, double, string> callback = (task, lat, lng, error) => answers.Add(lat + "," + lng + " " + error);
			Assert.NotNull(Platform.GetLocationAsync(() => null, callback));
			AppHost.Run(activity, 100);
			Report(50.08, 14.42);
			Assert.Equal(new[] { "50.08,14.42 " }, answers);

			LocationManager.Providers["fused"] = null;
			Platform.GetLocationAsync(() => null, callback);
			AppHost.Run(activity, 100);
			// No fix is reported for the second request, so moving the main looper 15000 ms ahead
			// makes it time out, and that becomes answers[1].
			Looper.MainLooper.Queue.Advance(15000);
			Assert.Equal("NaN,NaN Request timed out", answers[1]);
		}

		[Fact]
		public void AServiceWithATimeoutGoesOnAfterItsFix()
		{
			var service = Platform.GetService<ILocationService>();
			var errors = new List<string>();
			service.Timeout = 15000;
			service.LocationUpdated += (s, e) => errors.Add(service.ErrorDescription);
			service.Start();
			AppHost.Run(activity, 100);
			Report(50.08, 14.42);
			Looper.MainLooper.Queue.Advance(15000);
			// A fix that arrives before the timeout leaves exactly one update with a null error.
			// Advancing past the timeout adds no error update, and the service stays started.
			Assert.Equal(new string[] { null }, errors);
			Assert.True(service.IsStarted);
			service.Dispose();
		}

		ILocationTrackingService Track(int from, int to, List<LocationTrackingRecord> records)
		{
			var tracking = LocationTracking.Instance;
			tracking.BusinessHoursEnabled = true;
			tracking.BusinessHoursFrom = from;
			tracking.BusinessHoursTo = to;
			// The handler collects any delivered records and calls done with null each time.
			tracking.Handler = (context, delivered, done) => { if (delivered != null) records.AddRange(delivered); done(null); };
			tracking.Start(false);
			AppHost.Run(activity, 100);
			return tracking;
		}

		[Fact]
		public void Job14_TrackingInBusinessHoursHandsOnTheProvidersFixes()
		{
			var records = new List<LocationTrackingRecord>();
			// The window from 0 to 24 * 60 is the widest these tests use; here the fix is handed
			// on.
			var tracking = Track(0, 24 * 60, records);
			Report(50.08, 14.42);
			tracking.Stop();

			// The records are read after Stop, and exactly one must have arrived, carrying the
			// reported coordinates.
			Assert.Equal(50.08, Assert.Single(records).Latitude);
			Assert.Equal(14.42, records[0].Longitude);
			Assert.False(tracking.IsStarted);
		}

		[Fact]
		public void TrackingRunsAsAForegroundServiceWithTheAppsNotification()
		{
			var tracking = Track(0, 24 * 60, new List<LocationTrackingRecord>());
			var shown = LocationUpdatesService.Instance.ForegroundNotification;
			tracking.Stop();
			// The foreground notification's icon must be the app's drawable named notification,
			// looked up by name in its own package.
			Assert.Equal(activity.Resources.GetIdentifier(activity.PackageName + ":drawable/notification", null, null), shown.Icon);
		}

		[Fact]
		public void TrackingOnNoBusinessDayStops()
		{
			var tracking = LocationTracking.Instance;
			tracking.BusinessDaysEnabled = true;
			// An empty day mask makes tracking stop right after it starts. The finally block
			// resets the shared singleton so the other tests are not affected.
			tracking.BusinessDaysMask = 0;
			try
			{
				Assert.False(Track(0, 24 * 60, new List<LocationTrackingRecord>()).IsStarted);
			}
			finally
			{
				tracking.BusinessDaysEnabled = false;
				tracking.Stop();
			}
		}

		[Fact]
		public void TrackingOutsideBusinessHoursWaitsForThem()
		{
			var records = new List<LocationTrackingRecord>();
			// A window from 0 to 0 keeps tracking started but waiting, so the reported fix is not
			// handed on.
			var tracking = Track(0, 0, records);
			Report(50.08, 14.42);
			Assert.True(tracking.IsStarted);
			tracking.Stop();
			Assert.Empty(records);
		}
	}
}
