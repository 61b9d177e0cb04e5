using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Gms.Common;
using Android.Gms.Common.Apis;
using Android.Gms.Location;
using Android.OS;

namespace Renvaren.UI.MonoDroid
{
	/// <summary>
	/// The background service that LocationTracking starts. While tracking is enabled and within the
	/// business hours and days, it asks the fused provider for a location every RequestInterval
	/// minutes; outside them it waits until they begin again. Each location is kept until the
	/// tracking handler has taken it.
	/// </summary>
	[Service]
	public class LocationUpdatesService : Service, Android.Gms.Location.ILocationListener, GoogleApiClient.IConnectionCallbacks, GoogleApiClient.IOnConnectionFailedListener
	{
		public static LocationUpdatesService Instance { get; private set; }
		const int NotificationId = 1;

		GoogleApiClient _client;
		Handler _handler;
		ActionRunnable _applyRunnable;
		bool _active;
		bool _updatesRequested;
		readonly List<LocationTrackingRecord> _records = new List<LocationTrackingRecord>();

		public override IBinder OnBind(Intent intent)
		{
			return null;
		}

		public override void OnCreate()
		{
			base.OnCreate();
			Instance = this;
			LocationTracking.UpdateStorageLocation(this);
			_handler = new Handler();
			_applyRunnable = new ActionRunnable(ApplyChanges);
			_client = new GoogleApiClient.Builder(this)
				.AddConnectionCallbacks(this)
				.AddOnConnectionFailedListener(this)
				.AddApi(LocationServices.API)
				.Build();
		}

		public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
		{
			// Started with StartForegroundService, it must run in the foreground with a notification.
			using (var builder = new Android.Support.V7.App.NotificationCompat.Builder(this)
								 .SetSmallIcon(Resources.GetIdentifier(PackageName + ":drawable/notification", null, null))
								 .SetContentTitle("Location tracking"))
				StartForeground(NotificationId, builder.Build());
			ApplyChanges();
			return StartCommandResult.Sticky;
		}

		public override void OnDestroy()
		{
			Cleanup();
			Instance = null;
			base.OnDestroy();
		}

		/// <summary>
		/// Reads the configuration again: asks for updates when tracking should run now and stops
		/// them otherwise, then comes back when that next changes. A disabled tracking stops the
		/// service.
		/// </summary>
		public void ApplyChanges()
		{
			int timeout;
			_handler.RemoveCallbacks(_applyRunnable);
			_active = LocationTracking.NextStartEnd(this, out timeout);
			LocationTracking.Log("Tracking " + (_active ? "on" : "off") + ", next change in " + timeout + " ms");
			if (_active)
			{
				if (_client.IsConnected)
					RequestUpdates();
				else
					_client.Connect();
			}
			else
				RemoveUpdates();

			if (timeout > 0)
				_handler.PostDelayed(_applyRunnable, timeout);
			else if (!_active)
				StopSelf();
		}

		/// <summary>
		/// Stops the updates and the schedule before the service is stopped.
		/// </summary>
		public void Cleanup()
		{
			_active = false;
			_handler.RemoveCallbacks(_applyRunnable);
			RemoveUpdates();
			StopForeground(true);
			if (_client.IsConnected || _client.IsConnecting)
				_client.Disconnect();
		}

		void RequestUpdates()
		{
			if (_updatesRequested)
				RemoveUpdates();
			using (var prefs = LocationTracking.GetConfigPrefs(this))
			using (var request = new LocationRequest())
			{
				// RequestInterval is in minutes; OptimizeFor 0 saves the battery, other values ask for accuracy.
				long interval = LocationTracking.GetRequestInterval(prefs) * 60000L;
				request.SetInterval(interval);
				request.SetFastestInterval(interval);
				request.SetPriority(LocationTracking.GetOptimizeFor(prefs) == 0 ? LocationRequest.PriorityBalancedPowerAccuracy : LocationRequest.PriorityHighAccuracy);
				LocationServices.FusedLocationApi.RequestLocationUpdates(_client, request, this);
				_updatesRequested = true;
			}
		}

		void RemoveUpdates()
		{
			if (_updatesRequested)
			{
				LocationServices.FusedLocationApi.RemoveLocationUpdates(_client, this);
				_updatesRequested = false;
			}
		}

		void GoogleApiClient.IConnectionCallbacks.OnConnected(Bundle connectionHint)
		{
			if (_active)
				RequestUpdates();
		}

		void GoogleApiClient.IConnectionCallbacks.OnConnectionSuspended(int cause)
		{
			_updatesRequested = false;
		}

		void GoogleApiClient.IOnConnectionFailedListener.OnConnectionFailed(ConnectionResult result)
		{
			LocationTracking.Log("Connection failed: " + result.ErrorCode);
		}

		public void OnLocationChanged(Android.Locations.Location location)
		{
			LocationTracking.Log("Location", location);
			lock (_records)
			{
				_records.Add(new LocationTrackingRecord
				{
					Latitude = location.Latitude,
					Longitude = location.Longitude,
					TimeStamp = DateTimeOffset.FromUnixTimeMilliseconds(location.Time).LocalDateTime,
				});
			}
			SendRecords();
		}

		/// <summary>
		/// Hands the kept locations to the tracking handler; those it took without an error are
		/// dropped, the others are handed on again with the next location.
		/// </summary>
		void SendRecords()
		{
			var handler = Renvaren.UI.LocationTracking.Instance.Handler;
			LocationTrackingRecord[] records;
			lock (_records)
				records = _records.ToArray();
			if (handler == null || records.Length == 0)
				return;
			handler(this, records, exc =>
			{
				if (exc != null)
					LocationTracking.Log(exc);
				else
					lock (_records)
						_records.RemoveAll(r => Array.IndexOf(records, r) >= 0);
			});
		}
	}
}
