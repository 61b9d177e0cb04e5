/*
 * Location tracking settings, kept in a shared preferences file named "LocationTrackingConfig",
 * and control of LocationUpdatesService. Setters only stage values in one cached editor.
 * FlushConfigChanges, called from Start, Stop and ApplyChanges, commits them and drops the cached
 * objects so later reads see fresh values. The tracking handler is stored as an assembly-qualified
 * type name plus a method name, so StartIfNeeded can rebuild it through reflection when no UI is
 * running. NextStartEnd reads the same settings to decide whether tracking should run now and how
 * many milliseconds remain until that changes.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Content;
using Android.Locations;
using Android.Gms.Common;
using Android.Gms.Maps;
using Android.Util;
using Android.Gms.Location;
using System.Text;
using Android.Gms.Maps.Model;
using Android.Graphics;

namespace Renvaren.UI.MonoDroid
{
	public partial class LocationTracking : ILocationTrackingService
	{
		const string keyEnabled = "Enabled";
		const string keyBusinessHoursEnabled = "BusinessHoursEnabled";
		const string keyBusinessHoursFrom = "BusinessHoursFrom";
		const string keyBusinessHoursTo = "BusinessHoursTo";
		const string keyBusinessDaysEnabled = "BusinessDaysEnabled";
		const string keyBusinessDaysMask = "BusinessDaysMask";
		const string keyRequestInterval = "RequestInterval";
		const string keyOptimizeFor = "OptimizeFor";

		/// <summary>
		/// True while the service singleton exists, whatever the Enabled flag says.
		/// </summary>
		public bool IsStarted { get { return LocationUpdatesService.Instance != null; } }

		/// <summary>
		/// Each setter below only stages its value in ConfigPrefsEditor. Nothing is stored until
		/// FlushConfigChanges runs.
		/// </summary>
		public bool Enabled
		{
			get { return GetEnabled(ConfigPrefs); }
			set { ConfigPrefsEditor.PutBoolean(keyEnabled, value); }
		}
		static bool GetEnabled(ISharedPreferences prefs)
		{
			return prefs.GetBoolean (keyEnabled, false);
		}

		public bool BusinessHoursEnabled
		{
			get { return GetBusinessHoursEnabled(ConfigPrefs); }
			set { ConfigPrefsEditor.PutBoolean(keyBusinessHoursEnabled, value); }
		}
		static bool GetBusinessHoursEnabled(ISharedPreferences prefs)
		{
			return prefs.GetBoolean(keyBusinessHoursEnabled, false);
		}

		public int BusinessHoursFrom
		{
			get { return GetBusinessHoursFrom(ConfigPrefs); }
			set { ConfigPrefsEditor.PutInt(keyBusinessHoursFrom, value); }
		}
		static int GetBusinessHoursFrom(ISharedPreferences prefs)
		{
			// Minutes after midnight, as NextStartEnd shows with AddMinutes. 540 is 09:00.
			return prefs.GetInt(keyBusinessHoursFrom, 540);
		}

		public int BusinessHoursTo
		{
			get { return GetBusinessHoursTo(ConfigPrefs); }
			set { ConfigPrefsEditor.PutInt(keyBusinessHoursTo, value); }
		}
		static int GetBusinessHoursTo(ISharedPreferences prefs)
		{
			// 1020 minutes is 17:00.
			return prefs.GetInt(keyBusinessHoursTo, 1020);
		}

		public bool BusinessDaysEnabled
		{
			get { return GetBusinessDaysEnabled(ConfigPrefs); }
			set { ConfigPrefsEditor.PutBoolean(keyBusinessDaysEnabled, value); }
		}
		static bool GetBusinessDaysEnabled(ISharedPreferences prefs)
		{
			return prefs.GetBoolean(keyBusinessDaysEnabled, false);
		}

		public int BusinessDaysMask
		{
			get { return GetBusinessDaysMask(ConfigPrefs); }
			set { ConfigPrefsEditor.PutInt(keyBusinessDaysMask, value); }
		}
		static int GetBusinessDaysMask(ISharedPreferences prefs)
		{
			// Bit n stands for DayOfWeek n, with Sunday as 0. 0x3E sets bits 1 to 5, which is
			// Monday to Friday.
			return prefs.GetInt(keyBusinessDaysMask, 0x3E);
		}

		public int RequestInterval
		{
			get { return GetRequestInterval(ConfigPrefs); }
			set { ConfigPrefsEditor.PutInt(keyRequestInterval, value); }
		}
		internal static int GetRequestInterval(ISharedPreferences prefs)
		{
			return prefs.GetInt(keyRequestInterval, 1);
		}

		public int OptimizeFor
		{
			get { return GetOptimizeFor(ConfigPrefs); }
			set { ConfigPrefsEditor.PutInt(keyOptimizeFor, value); }
		}
		internal static int GetOptimizeFor(ISharedPreferences prefs)
		{
			return prefs.GetInt(keyOptimizeFor, 0);
		}

		private System.Action<object, IEnumerable<LocationTrackingRecord>, System.Action<Exception>> _handler;
		public System.Action<object, IEnumerable<LocationTrackingRecord>, System.Action<Exception>> Handler
		{
			get
			{
				// The delegate is rebuilt lazily from the stored type and method names. It stays
				// null, and is retried on the next read, while tracking is disabled or nothing is
				// stored.
				if (_handler == null)
				{
					var mi = LoadHandler(GetContext());
					if (mi != null)
					{
						_handler = (context, records, callback) =>
							{
								// The method is invoked with a null target, so this works for a
								// static method only.
								mi.Invoke(null, new object[]{context, records, callback});
							};
					}
				}
				return _handler;
			}
			set
			{
				_handler = value;
				string className, method;
				if (_handler != null)
				{
					// Only the declaring type and method name are saved, so a lambda's captured
					// state or target object is not kept. A null handler clears both stored
					// entries.
					className = _handler.Method.DeclaringType.AssemblyQualifiedName;
					method = _handler.Method.Name;
				}
				else
				{
					className = null;
					method = null;
				}
				SaveHandlerPrefs(GetContext (), className, method);
			}
		}

		internal static ISharedPreferences GetConfigPrefs(Context context)
		{
			// Every caller opens this same file. MultiProcess mode makes Android recheck it for
			// writes made by another process.
			return context.GetSharedPreferences("LocationTrackingConfig", FileCreationMode.MultiProcess);
		}

		ISharedPreferences _configPrefs;
		ISharedPreferences ConfigPrefs
		{
			get {
				if (_configPrefs == null)
				{
					_configPrefs = GetConfigPrefs (GetContext ());
				}
				return _configPrefs;
			}
		}
		
		ISharedPreferencesEditor _configPrefsEditor;
		/// <summary>
		/// One editor is shared, so several setter calls are committed together by a single
		/// FlushConfigChanges.
		/// </summary>
		ISharedPreferencesEditor ConfigPrefsEditor
		{
			get {
				if (_configPrefsEditor == null)
				{
					_configPrefsEditor = ConfigPrefs.Edit();
				}
				return _configPrefsEditor;
			}
		}

		/// <summary>
		/// Prefers the activity and falls back to the running service. The result is null when
		/// neither exists.
		/// </summary>
		Context GetContext()
		{
			Context context = BaseActivity.Instance;
			if (context == null)
				context = LocationUpdatesService.Instance;
			return context;
		}

		/// <summary>
		/// Returns false when Play services are unavailable or a SecurityException occurs. Returns
		/// null when the outcome depends on the asynchronous permission result. Enabled is
		/// committed before the availability check, so it stays true even when false is returned.
		/// </summary>
		public bool? Start(bool onlyIfWasStarted)
		{
			try
			{
				var context = GetContext();
				Enabled = true;
				FlushConfigChanges();
				if (GoogleApiAvailability.Instance.IsGooglePlayServicesAvailable(context) != ConnectionResult.Success)
				    return false;
				if (BaseActivity.Instance != null)
				{
					BaseActivity.Instance.CheckPermissions(
						new[] { "android.permission.ACCESS_COARSE_LOCATION", "android.permission.ACCESS_FINE_LOCATION" },
						(p, r) =>
					{
						// The service starts if coarse or fine location was granted. A result
						// array of any other length is ignored.
						if (r.Length == 2)
						{
							if (r[0] == Android.Content.PM.Permission.Granted || r[1] == Android.Content.PM.Permission.Granted)
							{
								StartTrackingService(context);
							}
						}
					});
				}
				return null;
			}
			catch (Java.Lang.SecurityException)
			{
			}
			return false;
		}

		void StartTrackingService(Context context)
		{
			var intent = new Intent(context, typeof(LocationUpdatesService));
			// From API 26, a service started from the background has to be started with
			// StartForegroundService.
			if ((int)Android.OS.Build.VERSION.SdkInt >= 26)
				context.StartForegroundService(intent);
			else
				context.StartService(intent);
			
			// The handler is called with null records and an empty error callback, and only while
			// an activity is alive.
			if (BaseActivity.Instance != null && Handler != null)
			{
				Handler(context, null, (exc) =>
					{
					});
			}
		}

		public void Stop()
		{
			var context = GetContext();
			if (IsStarted)
			{
				// Cleanup runs before StopService. Enabled is then set false and committed so that
				// StartIfNeeded will not restart tracking.
				LocationUpdatesService.Instance.Cleanup();
				context.StopService(new Intent(context, typeof(LocationUpdatesService)));
			}
			Enabled = false;
			FlushConfigChanges();
		}

		public void ApplyChanges()
		{
			// The commit comes first so the service reads the new values from preferences.
			FlushConfigChanges();
			var service = LocationUpdatesService.Instance;
			if (service != null)
				service.ApplyChanges();
		}

		void FlushConfigChanges()
		{
			if (_configPrefsEditor != null)
			{
				// Commit writes synchronously. Both objects are disposed and cleared so the next
				// access reopens the preferences.
				_configPrefsEditor.Commit();
				_configPrefsEditor.Dispose();
				_configPrefsEditor = null;
			}
			if (_configPrefs != null)
			{
				_configPrefs.Dispose();
				_configPrefs = null;
			}
		}

		public void OnGoingToBackground()
		{
		}

		/// <summary>
		/// Static entry point that restarts the service from any context. It does nothing when the
		/// service is already running, or when LoadHandler finds tracking disabled or no handler
		/// stored.
		/// </summary>
		public static void StartIfNeeded(Context context)
		{
			if (Renvaren.UI.LocationTracking.IsStarted)
				return;

			if (LoadHandler (context) == null)
				return;

			LocationTracking instance;
			try
			{
				// A NullReferenceException from this lookup is taken to mean no instance is
				// available. A new instance is then created and registered only when
				// Platform.Instance is null; otherwise the method gives up.
				instance = (LocationTracking) Renvaren.UI.LocationTracking.Instance;
			}
			catch (NullReferenceException)
			{
				if (Renvaren.UI.Platform.Instance == null) {
					instance = new LocationTracking ();
					Renvaren.UI.LocationTracking.Instance = instance;
				} else
					return;
			}

			instance.StartTrackingService(context);
		}

		static MethodInfo LoadHandler(Context context)
		{
			if (context != null)
			{
				using (var prefs = GetConfigPrefs(context))
				{
					if (GetEnabled(prefs))
					{
						var className = prefs.GetString("class", null);
						var methodName = prefs.GetString("method", null);
						if (!string.IsNullOrEmpty(className) && !string.IsNullOrEmpty(methodName))
						{
							// Type.GetType gives null for a name it cannot resolve, and ?. then
							// returns null. GetMethod looks for a public method by name.
							var type = Type.GetType(className);
							return type?.GetMethod(methodName);
						}
					}
				}
			}
			return null;
		}

		void SaveHandlerPrefs(Context context, string className, string method)
		{
			using (var prefs = GetConfigPrefs(context))
			{
				// Uses its own editor, so values staged in ConfigPrefsEditor are not committed
				// here.
				prefs.Edit().PutString("class", className).PutString("method", method).Commit();
			}
		}

		/// <summary>
		/// Returns whether tracking should run now. timeout receives the milliseconds until that
		/// state should next change. The result is false with timeout 0 when tracking is disabled
		/// or no business day is set. It is true with timeout 0 when no limit applies.
		/// </summary>
		internal static bool NextStartEnd(Context context, out int timeout)
		{
			timeout = 0;
			using (var prefs = GetConfigPrefs(context))
			{
				if (!GetEnabled(prefs))
					return false;

				if (GetBusinessDaysEnabled(prefs) || GetBusinessHoursEnabled(prefs))
				{
					var now = DateTime.Now;
					if (GetBusinessDaysEnabled(prefs))
					{
						var day = (int)now.DayOfWeek;

						if ((GetBusinessDaysMask(prefs) & (1 << day)) == 0)
						{
							if (GetBusinessDaysMask(prefs) == 0)
								return false;
							// Example: Saturday 22:00 with mask 0x3E and hours from 540. Midnight
							// is 7,200,000 ms away, Sunday adds 86,400,000, and Monday stops the
							// loop. 540 minutes adds 32,400,000, giving 126,000,000 ms, which
							// lands on Monday 09:00.
							var nextDay = now.Date.AddDays(1);
							timeout += (int)(nextDay - now).TotalMilliseconds;
							// The mask has at least one day bit here, so this loop ends.
							while ((GetBusinessDaysMask(prefs) & (1 << (day = ++day % 7))) == 0)
							{
								timeout += 24 * 60 * 60 * 1000;
							}

							if (GetBusinessHoursEnabled (prefs))
							{
								timeout += GetBusinessHoursFrom(prefs) * 60 * 1000;
							}
							return false;
						}
					}

					if (GetBusinessHoursEnabled(prefs))
					{
						DateTime start = now.Date;
						// Example: at 08:30 with From = 540, the start is 1,800,000 ms away, so
						// the result is false with that timeout.
						var timeoutFrom = (start.AddMinutes(GetBusinessHoursFrom(prefs)) - now).TotalMilliseconds;
						if (timeoutFrom > 0)
						{
							timeout = (int)timeoutFrom;
							return false;
						}
						var timeoutTo = (start.AddMinutes(GetBusinessHoursTo(prefs)) - now).TotalMilliseconds;
						// Inside the window, the result is true and the timeout runs to the end
						// time.
						if (timeoutTo > 0)
						{
							timeout = (int)timeoutTo;
							return true;
						}
						// Past the end time, wait until midnight, skip days not in the mask, then
						// add the start minutes. Example: Friday 18:00 with mask 0x3E gives
						// 21,600,000 + 2 × 86,400,000 + 32,400,000 = 226,800,000 ms, which is
						// Monday 09:00. Today is in the mask here, so the loop ends.
						timeout = (int)(start.AddDays(1) - now).TotalMilliseconds;
						if (GetBusinessDaysEnabled(prefs))
						{
							var day = (int)now.DayOfWeek;
							while ((GetBusinessDaysMask(prefs) & (1 << (day = ++day % 7))) == 0)
							{
								timeout += 24 * 60 * 60 * 1000;
							}
						}
						timeout += GetBusinessHoursFrom(prefs) * 60 * 1000;
						return false;
					}
				}
			}
			// Also reached when today is an allowed day and hours are disabled, with no end time
			// given.
			return true;
		}
	}
}
