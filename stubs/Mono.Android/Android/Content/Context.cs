// Stand-in for Xamarin's Android.Content.Context (android.content.Context): the app's view of the device, kept in Android.App.HostState.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract partial class Context : Java.Lang.Object
	{
		public const string ActivityService = "activity";
		public const string AlarmService = "alarm";
		public const string BluetoothService = "bluetooth";
		public const string ClipboardService = "clipboard";
		public const string ConnectivityService = "connectivity";
		public const string FingerprintService = "fingerprint";
		public const string InputMethodService = "input_method";
		public const string LocationService = "location";
		public const string NotificationService = "notification";
		public const string PrintService = "print";
		public const string TelephonyService = "phone";
		public const string WifiService = "wifi";
		public const string WindowService = "window";

		// The Java class of each system service: the service object is a Java object of that class.
		static readonly Dictionary<string, string> service_classes = new Dictionary<string, string> {
			{ ActivityService, "android/app/ActivityManager" },
			{ AlarmService, "android/app/AlarmManager" },
			{ BluetoothService, "android/bluetooth/BluetoothManager" },
			{ ClipboardService, "android/content/ClipboardManager" },
			{ ConnectivityService, "android/net/ConnectivityManager" },
			{ FingerprintService, "android/hardware/fingerprint/FingerprintManager" },
			{ InputMethodService, "android/view/inputmethod/InputMethodManager" },
			{ LocationService, "android/location/LocationManager" },
			{ NotificationService, "android/app/NotificationManager" },
			{ PrintService, "android/print/PrintManager" },
			{ TelephonyService, "android/telephony/TelephonyManager" },
			{ WifiService, "android/net/wifi/WifiManager" },
			{ WindowService, "android/view/WindowManager" },
		};

		static readonly Dictionary<string, SharedPreferencesImpl> preferences = new Dictionary<string, SharedPreferencesImpl> ();

		protected Context ()
		{
		}

		protected Context (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public virtual Context ApplicationContext => (Context) HostState.Application ?? this;
		public virtual string PackageName => HostState.PackageName;
		public virtual Resources Resources => Resources.System;
		public virtual AssetManager Assets => AssetManager.Instance;
		public virtual PackageManager PackageManager => PackageManager.Instance;
		public virtual ContentResolver ContentResolver => ContentResolver.Instance;
		public virtual ApplicationInfo ApplicationInfo {
			// Null when the host has not declared this package, whereas Android always gives the
			// running app its own info.
			get { lock (PackageManager.Packages) return PackageManager.Packages.TryGetValue (PackageName, out var p) ? p.ApplicationInfo : null; }
		}

		public virtual Java.IO.File FilesDir => Dir ("files");

		public virtual Java.IO.File GetExternalFilesDir (string type)
		{
			return External ("files", type);
		}

		public virtual Java.IO.File GetExternalCacheDir ()
		{
			return External ("cache", null);
		}

		static Java.IO.File Dir (string name)
		{
			var path = System.IO.Path.Combine (HostState.DataDir, name);
			System.IO.Directory.CreateDirectory (path);
			return new Java.IO.File (path);
		}

		static Java.IO.File External (string name, string type)
		{
			if (HostState.ExternalStorageDir == null || HostState.ExternalStorageState != Android.OS.Environment.MediaMounted)
				return null;
			var path = System.IO.Path.Combine (HostState.ExternalStorageDir, "Android", "data", HostState.PackageName, name);
			if (type != null)
				path = System.IO.Path.Combine (path, type);
			System.IO.Directory.CreateDirectory (path);
			return new Java.IO.File (path);
		}

		public virtual Java.Lang.Object GetSystemService (string name)
		{
			lock (HostState.Services) {
				if (HostState.Services.TryGetValue (name, out var service))
					return service;
				if (!service_classes.TryGetValue (name, out var className))
					return null;
				var record = JniHost.Allocate (className);
				service = (Java.Lang.Object) Java.Lang.Object.GetObject (record.Handle, JniHandleOwnership.DoNotTransfer, typeof (IJavaObject));
				HostState.Services [name] = service;
				return service;
			}
		}

		public virtual ISharedPreferences GetSharedPreferences (string name, FileCreationMode mode)
		{
			// The mode is ignored here, while Android throws SecurityException for WorldReadable
			// or WorldWriteable in apps targeting API 24 or later.
			lock (preferences) {
				if (!preferences.TryGetValue (name, out var p))
					preferences [name] = p = new SharedPreferencesImpl ();
				return p;
			}
		}

		public virtual Permission CheckSelfPermission (string permission)
		{
			lock (HostState.GrantedPermissions)
				return HostState.GrantedPermissions.Contains (permission) ? Permission.Granted : Permission.Denied;
		}

		/// <summary>
		/// Only recorded here, while Android throws ActivityNotFoundException when no activity can
		/// handle the intent.
		/// </summary>
		public virtual void StartActivity (Intent intent)
		{
			lock (HostState.StartedActivities)
				HostState.StartedActivities.Add (new HostState.ActivityStart { From = this, Intent = intent });
		}

		public virtual void SendBroadcast (Intent intent)
		{
			lock (HostState.Broadcasts)
				HostState.Broadcasts.Add (intent);
			new Handler (Looper.MainLooper).Post (() => BroadcastReceiver.Deliver (this, intent));
		}

		/// <summary>Records the intent; a service of this app that it names is created (once) and given the command, from the main looper.</summary>
		public virtual ComponentName StartService (Intent service)
		{
			lock (HostState.StartedServices)
				HostState.StartedServices.Add (service);
			new Handler (Looper.MainLooper).Post (() => Service.Start (service));
			return service.Component;
		}

		public virtual ComponentName StartForegroundService (Intent service)
		{
			return StartService (service);
		}

		/// <summary>Records the intent and destroys the running service it names; false when none ran.</summary>
		public virtual bool StopService (Intent service)
		{
			lock (HostState.StoppedServices)
				HostState.StoppedServices.Add (service);
			return Service.Stop (service.Component?.Type);
		}

		public virtual Intent RegisterReceiver (BroadcastReceiver receiver, IntentFilter filter)
		{
			BroadcastReceiver.Register (this, receiver, filter);
			// Always null here, while Android returns the current sticky broadcast that matches
			// the filter, if there is one.
			return null;
		}

		public virtual void UnregisterReceiver (BroadcastReceiver receiver)
		{
			BroadcastReceiver.Unregister (receiver);
		}

		public Android.Graphics.Drawables.Drawable GetDrawable (int id) => Resources.GetDrawable (id);

		/// <summary>The theme's values of the attributes (the stand-in's theme sets none).</summary>
		public TypedArray ObtainStyledAttributes (int[] attrs)
		{
			return new TypedArray (attrs);
		}
	}
}
