/*
 * Supplies device coordinates, using Google Play Services fused location when it is available and
 * the platform LocationManager otherwise. Start asks the shared BaseActivity for coarse and fine
 * location permission and then starts the chosen provider. The provider's callback reports whether
 * location may be used, and on success a timeout is posted on the Handler. Both providers pass
 * their readings into OnLocationChanged, which filters them by MaxAge and DesiredAccuracy, stores
 * the coordinates, cancels the timeout and raises LocationUpdated. Failures set ErrorDescription,
 * set IsStarted to false and raise LocationUpdated through the Handler, and a failed Google
 * connection switches the service over to the platform provider.
 */
using System;
using Android.OS;
using Android.Gms.Common;
using Android.Gms.Common.Apis;
using Android.Gms.Location;
using Android.Locations;
using Android.Content;

namespace Renvaren.UI.MonoDroid
{
	public class LocationService : ILocationService, IDisposable
	{
		/// <summary>
		/// A zero displacement threshold requests updates whatever the distance moved.
		/// </summary>
		const float MINIMAL_DISTANCE = 0f;
		Context _context;
		CustomLocationProvider _locationProvider;
		Handler _handler;

		string _ErrorDescription;
		/// <summary>
		/// NaN until the first fix that is not rejected as too old.
		/// </summary>
		double _Longitude = Double.NaN;
		double _Latitude = Double.NaN;
		/// <summary>
		/// Compared against the fix's reported accuracy radius. Coordinates from a less accurate
		/// fix are still stored, but the event is not raised for it.
		/// </summary>
		double _DesiredAccuracy = 1000d;
		/// <summary>
		/// Stored in milliseconds; zero means no age limit.
		/// </summary>
		long _MaxAge;
		/// <summary>
		/// Three states: false means stopped, null means waiting for the permission or settings
		/// result, and true means running.
		/// </summary>
		bool? _isStarted = false;
		/// <summary>
		/// Posted after a successful start, and removed once an acceptable fix arrives or Stop
		/// runs.
		/// </summary>
		ActionRunnable _timeoutRunnable;

		public LocationService(Context context)
		{
			_context = context;
			_handler = new Handler();
			_timeoutRunnable = new ActionRunnable(this.OnTimeout);

			// The GoogleLocations constructor throws when Play Services is unavailable, which
			// selects the platform provider.
			try
			{
				_locationProvider = new GoogleLocations(this);
			}
			catch (System.Exception)
			{
				_locationProvider = new AndroidLocations(this);
			}
		}

		~LocationService()
		{
			Dispose(false);
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// Runs when the Google client fails to connect. The replacement starts with no result
		/// callback, so neither _isStarted nor the timeout changes.
		/// </summary>
		void OnGoogleFailed(GoogleLocations googleProv)
		{
			googleProv.Dispose();
			_locationProvider = new AndroidLocations(this);
			_locationProvider.Start(null);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (_handler != null)
				{
					// Callbacks are removed only while the Java peer still has a handle.
					if (_timeoutRunnable != null && _handler.Handle != IntPtr.Zero)
						_handler.RemoveCallbacks(_timeoutRunnable);

					_handler.Dispose();
					_handler = null;
				}

				if (_timeoutRunnable != null)
				{
					_timeoutRunnable.Dispose();
					_timeoutRunnable = null;
				}

				if (_locationProvider != null)
					_locationProvider.Dispose();
			}
			// The provider reference is cleared on the finalizer path as well, without disposing
			// it.
			_locationProvider = null;
		}

		public bool? IsStarted {
			get { return _isStarted; }
		}

		public bool Start()
		{
			// While pending or running, a repeated call does nothing and reports success.
			if (_isStarted == null || _isStarted == true)
				return true;
			_isStarted = null;

			BaseActivity.Instance.CheckPermissions(
				new string[] { Android.Manifest.Permission.AccessCoarseLocation, Android.Manifest.Permission.AccessFineLocation },
				(p, r) =>
				{
					// Both results must be present, and either one granted is enough, so
					// coarse-only permission is accepted.
					if (r.Length == 2 && (r[0] == Android.Content.PM.Permission.Granted || r[1] == Android.Content.PM.Permission.Granted))
					{
						// A false return from the provider's Start records "Init" and fails.
						if (_locationProvider != null && _locationProvider.Start(started =>
						{
							_isStarted = started;
							if (!started)
							{
								_ErrorDescription = "UserCancel";
								this.Fail();
							}
							else
							{
								// A Timeout of zero or less disables the timeout.
								if (_handler != null && this.Timeout > 0)
								{
									_handler.PostDelayed(_timeoutRunnable, Timeout);
								}
							}
						}))
							return;
						_ErrorDescription = "Init";
					}
					else
						_ErrorDescription = "UserCancel";

					this.Fail();
				});

			// Returns false only if the permission callback has already run and failed before this
			// line.
			return (_isStarted == null || _isStarted == true);
		}

		public void Stop()
		{
			if (_locationProvider != null)
				_locationProvider.Stop();
			if (_timeoutRunnable != null && _handler != null && _handler.Handle != IntPtr.Zero)
				_handler.RemoveCallbacks(_timeoutRunnable);

			_isStarted = false;
		}

		/// <summary>
		/// The event is posted rather than raised directly, so listeners see it after the current
		/// call returns. By then IsStarted is false and ErrorDescription holds the reason.
		/// </summary>
		void Fail()
		{
			_isStarted = false;
			if (_handler != null)
				_handler.Post(() => LocationUpdated?.Invoke(this, EventArgs.Empty));
		}

		public event EventHandler LocationUpdated;

		public double Longitude {
			get { return _Longitude; }
		}

		public double Latitude {
			get { return _Latitude; }
		}

		public string ErrorDescription {
			get { return _ErrorDescription; }
		}

		public double DesiredAccuracy {
			get { return _DesiredAccuracy; }
			set { _DesiredAccuracy = value; }
		}

		/// <summary>
		/// Exposed in seconds and stored in milliseconds; for example, 2.5 is stored as 2500. NaN
		/// and negative values throw.
		/// </summary>
		public double MaxAge {
			get { return _MaxAge / 1000d; }
			set
			{
				if (double.IsNaN(value) || value < 0)
					throw new ArgumentOutOfRangeException();
				_MaxAge = (long)(value * 1000);
			}
		}

		long MaxAgeLong {
			get { return _MaxAge; }
		}

		/// <summary>
		/// Used as the fastest update interval: a quarter of MaxAge, for example 60000 ms gives
		/// 15000 ms, or 1000 ms when MaxAge is zero.
		/// </summary>
		long MinAgeLong {
			get { return _MaxAge == 0 ? 1000L : _MaxAge / 4; }
		}

		public long Timeout {
			get;
			set;
		}

		/// <summary>
		/// A fix older than MaxAge is rejected before its coordinates are stored. A fix that is too
		/// inaccurate updates the coordinates but leaves the timeout running. Only a fix that
		/// passes both checks clears the error and raises LocationUpdated, directly on the caller's
		/// thread.
		/// </summary>
		void OnLocationChanged(Android.Locations.Location location)
		{
			if (_MaxAge > 0 && Java.Lang.JavaSystem.CurrentTimeMillis() - location.Time > _MaxAge)
			{
				_ErrorDescription = "MaxAge";
				return;
			}

			_Longitude = location.Longitude;
			_Latitude = location.Latitude;
			if (location.HasAccuracy && location.Accuracy > _DesiredAccuracy)
			{
				_ErrorDescription = "Accuracy";
				return;
			}
			_ErrorDescription = null;
			if (_timeoutRunnable != null && _handler != null && _handler.Handle != IntPtr.Zero)
				_handler.RemoveCallbacks(_timeoutRunnable);
			LocationUpdated?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>
		/// Stop comes first so the provider's updates end before listeners learn of the failure.
		/// </summary>
		void OnTimeout()
		{
			_ErrorDescription = "Request timed out";
			this.Stop();
			this.Fail();
		}

		/// <summary>
		/// Start returns false when updates cannot begin. The callback receives whether location
		/// may be used.
		/// </summary>
		interface CustomLocationProvider : IDisposable
		{
			bool Start(Action<bool> resultCallback);
			void Stop();
		}

		class AndroidLocations : Java.Lang.Object, Android.Locations.ILocationListener, CustomLocationProvider
		{
			LocationService _LocationService;
			LocationManager _LocationManager;

			public AndroidLocations(LocationService locationService)
			{
				_LocationService = locationService;
				_LocationManager = LocationManager.FromContext(locationService._context);
			}

			/// <summary>
			/// Constructor used by the Java runtime when it creates a managed peer for an existing
			/// Java object.
			/// </summary>
			protected AndroidLocations(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
				: base(javaReference, transfer)
			{
			}

			protected override void Dispose(bool disposing)
			{
				if (disposing && _LocationManager != null)
				{
					Stop();
					_LocationManager.Dispose();
				}
				_LocationManager = null;
				_LocationService = null;

				base.Dispose(disposing);
			}

			/// <summary>
			/// Registers this listener with every provider, then seeds the service with the newest
			/// last-known fix that is within MaxAge. For example, with MaxAge at 60 s, a fix 30000
			/// ms old qualifies. The callback reports true at once because the platform path has no
			/// settings dialog.
			/// </summary>
			public bool Start(Action<bool> resultCallback)
			{
				if (_LocationManager == null)
					return false;
				var providers = _LocationManager.AllProviders;
				if (providers == null)
					return false;

				Android.Locations.Location bestLocation = null;
				long now = Java.Lang.JavaSystem.CurrentTimeMillis();
				double maxAge = _LocationService.MaxAge;
				foreach (var prov in providers)
				{
					_LocationManager.RequestLocationUpdates(prov, _LocationService.MinAgeLong, MINIMAL_DISTANCE, this);
					var last = _LocationManager.GetLastKnownLocation(prov);
					if (last != null)
					{
						var lastTime = last.Time;
						var age = now - lastTime;
						if (Double.IsNaN(maxAge) || maxAge == 0 || age < maxAge * 1000)
						{
							if (bestLocation == null || lastTime > bestLocation.Time)
							{
								bestLocation = last;
							}
						}
					}
				}

				if (bestLocation != null)
					_LocationService.OnLocationChanged(bestLocation);
				resultCallback?.Invoke(true);

				return true;
			}

			public void Stop()
			{
				if (_LocationManager != null)
					_LocationManager.RemoveUpdates(this);
			}

			void Android.Locations.ILocationListener.OnLocationChanged(Android.Locations.Location location)
			{
				if (_LocationService != null)
				{
					_LocationService.OnLocationChanged(location);
				}
			}

			/// <summary>
			/// Provider state changes are ignored; readings arrive only through OnLocationChanged.
			/// </summary>
			void Android.Locations.ILocationListener.OnProviderDisabled(string provider) { }

			void Android.Locations.ILocationListener.OnProviderEnabled(string provider) { }

			void Android.Locations.ILocationListener.OnStatusChanged(string provider, Availability status, Bundle extras) { }
		}

		class GoogleLocations : Java.Lang.Object, Android.Gms.Location.ILocationListener, CustomLocationProvider, GoogleApiClient.IConnectionCallbacks, GoogleApiClient.IOnConnectionFailedListener
		{
			/// <summary>
			/// Request code that picks the settings dialog's result out of the activity results.
			/// </summary>
			const int RESOLUTION_REQUEST = 1337;

			LocationService _LocationService;
			GoogleApiClient _Client;

			/// <summary>
			/// Set by Start and cleared by Stop or a failed connection. OnConnected and the
			/// settings result check it before requesting updates.
			/// </summary>
			bool _IsStarted;
			/// <summary>
			/// True once location settings are confirmed, either directly or through the dialog.
			/// Updates begin only after this and a successful connection.
			/// </summary>
			bool _IsResolved;
			/// <summary>
			/// Lets Stop remove fused updates only when they were requested.
			/// </summary>
			bool _updatesRequested;
			Action<bool> _resultCallback;

			public GoogleLocations(LocationService locationService)
			{
				// Throwing here makes the outer constructor fall back to the platform provider.
				if (GoogleApiAvailability.Instance.IsGooglePlayServicesAvailable(locationService._context) == ConnectionResult.Success)
				{
					_LocationService = locationService;
					_Client = new GoogleApiClient.Builder(locationService._context)
						.AddConnectionCallbacks(this)
						.AddOnConnectionFailedListener(this)
						.AddApi(LocationServices.API)
						.Build();
				}
				else
					throw new Exception("Google Play Service not available");
			}

			protected GoogleLocations(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
				: base(javaReference, transfer)
			{
			}

			protected override void Dispose(bool disposing)
			{
				if (disposing && _Client != null)
				{
					Stop();
					_Client.Dispose();
				}
				_LocationService = null;
				_Client = null;
				_resultCallback = null;

				base.Dispose(disposing);
			}

			/// <summary>
			/// Connects asynchronously and checks the location settings with the same parameters
			/// that StartUpdates uses. If the check needs a resolution, the system dialog is shown
			/// and the outcome goes to OnResolution. Otherwise the callback receives _IsStarted and
			/// updates start. OnConnected can also start updates, depending on which result arrives
			/// first. Always returns true.
			/// </summary>
			public bool Start(Action<bool> resultCallback)
			{
				_IsStarted = true;
				_IsResolved = false;
				_resultCallback = resultCallback;

				_Client.Connect();

				using (var locRequest = new LocationRequest())
				{
					locRequest.SetPriority(LocationRequest.PriorityBalancedPowerAccuracy);
					locRequest.SetInterval(_LocationService.MaxAgeLong);
					locRequest.SetFastestInterval(_LocationService.MinAgeLong);
					locRequest.SetSmallestDisplacement(MINIMAL_DISTANCE);
					var locSettings = new LocationSettingsRequest.Builder()
						.AddLocationRequest(locRequest)
						.Build();
					LocationServices.SettingsApi.CheckLocationSettings(_Client, locSettings).SetResultCallback<LocationSettingsResult>(r =>
					{
						if (r.Status.StatusCode == CommonStatusCodes.ResolutionRequired)
						{
							var activity = BaseActivity.Instance;
							// Without a current BaseActivity, no dialog is shown and the result
							// callback is not invoked.
							if (activity != null)
							{
								activity.ActivityResult += OnResolution;
								r.Status.StartResolutionForResult(activity, RESOLUTION_REQUEST);
							}
						}
						else
						{
							_resultCallback?.Invoke(_IsStarted);
							_IsResolved = true;
							if (_IsStarted)
								StartUpdates();
						}
					});
				}
				return true;
			}

			/// <summary>
			/// Reacts only to its own request code, and unsubscribes first so later activity
			/// results are not handled. A declined dialog stops the client, and the callback's
			/// false result makes the outer service fail with "UserCancel".
			/// </summary>
			void OnResolution(object sender, BaseActivity.ActivityResultEventArgs e)
			{
				if (e.RequestCode == RESOLUTION_REQUEST)
				{
					BaseActivity.Instance.ActivityResult -= OnResolution;

					_IsResolved = e.ResultCode == Android.App.Result.Ok;
					_resultCallback?.Invoke(_IsResolved);
					if (_IsResolved)
					{
						if (_IsStarted)
							StartUpdates();
					}
					else if (_Client != null)
					{
						Stop();
					}
					_resultCallback = null;
				}
			}

			public void Stop()
			{
				_IsStarted = false;
				if (_updatesRequested)
				{
					LocationServices.FusedLocationApi.RemoveLocationUpdates(_Client, this);
					_updatesRequested = false;
				}

				// Expects a non-null client; Dispose calls this only while _Client is set.
				if (_Client.IsConnected)
					_Client.Disconnect();
			}

			/// <summary>
			/// Delivers the fused last-known fix first. Updates start here only if the settings are
			/// already resolved; otherwise the settings callback or OnResolution starts them.
			/// </summary>
			void GoogleApiClient.IConnectionCallbacks.OnConnected(Bundle extras)
			{
				if (_IsStarted)
				{
					var lastLoc = LocationServices.FusedLocationApi.GetLastLocation(_Client);
					if (lastLoc != null)
					{
						OnLocationChanged(lastLoc);
					}

					if (_IsStarted && _IsResolved)
						StartUpdates();
				}
			}

			void GoogleApiClient.IConnectionCallbacks.OnConnectionSuspended(int cause) { }

			/// <summary>
			/// The outer service disposes this provider and starts the platform one.
			/// </summary>
			void GoogleApiClient.IOnConnectionFailedListener.OnConnectionFailed(Android.Gms.Common.ConnectionResult result)
			{
				_IsStarted = false;
				if (_LocationService != null)
					_LocationService.OnGoogleFailed(this);
			}

			public void OnLocationChanged(Android.Locations.Location location)
			{
				if (_LocationService != null)
					_LocationService.OnLocationChanged(location);
			}

			/// <summary>
			/// The interval is MaxAge in milliseconds and the fastest interval is MinAgeLong. The
			/// flag is set before the request so that Stop always removes it.
			/// </summary>
			void StartUpdates()
			{
				using (var locRequest = new LocationRequest())
				{
					locRequest.SetPriority(LocationRequest.PriorityBalancedPowerAccuracy);
					locRequest.SetInterval(_LocationService.MaxAgeLong);
					locRequest.SetFastestInterval(_LocationService.MinAgeLong);
					locRequest.SetSmallestDisplacement(MINIMAL_DISTANCE);
					_updatesRequested = true;
					LocationServices.FusedLocationApi.RequestLocationUpdates(_Client, locRequest, this);
				}
			}
		}
	}
}
